// Stand-in for the engine's brush base: only the members the library's brush uses.
namespace DevExpress.XtraRichEdit {
	public abstract class RichEditBrushBase {
		internal abstract System.Drawing.Color GetColor();
	}
}
