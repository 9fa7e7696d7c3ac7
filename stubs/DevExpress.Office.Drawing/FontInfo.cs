// Stand-in for the engine's font info: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public class FontInfo {
		public System.Drawing.Font Font { get; protected set; }
	}
}
