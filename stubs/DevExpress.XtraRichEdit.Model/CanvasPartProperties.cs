// Stand-in for the engine's canvas's whole and background properties: only the members the library calls.
using DevExpress.Office.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class CanvasPartProperties {
		public Outline Outline { get { return null; } }
		public IDrawingFill Fill { get { return null; } }
		public ContainerEffect EffectProperties { get; } = new ContainerEffect();
	}
}
