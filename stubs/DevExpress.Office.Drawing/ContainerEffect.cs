// Stand-in for the engine's effect container: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public class ContainerEffect {
		public DrawingEffectCollection Effects { get; } = new DrawingEffectCollection();
	}
}
