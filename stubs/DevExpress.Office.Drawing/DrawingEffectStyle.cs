// Stand-in for the engine's effect style: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public class DrawingEffectStyle {
		public ContainerEffect ContainerEffect { get; } = new ContainerEffect();
	}
}
