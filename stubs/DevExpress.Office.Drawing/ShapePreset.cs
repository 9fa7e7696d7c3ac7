// Stand-in for the engine's shape presets: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public enum ShapePreset {
		Rect,
		TextNoShape
	}
}
