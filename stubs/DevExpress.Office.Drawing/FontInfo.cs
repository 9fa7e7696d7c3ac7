// Stand-in for the engine's font info.
namespace DevExpress.Office.Drawing {
	public class FontInfo {
	}
}
