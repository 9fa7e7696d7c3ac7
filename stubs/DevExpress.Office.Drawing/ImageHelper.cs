// Stand-in for the engine's platform image helper: only the members the library calls.
namespace DevExpress.Office.Drawing {
	public static class ImageHelper {
		public static System.Windows.Controls.Image CreatePlatformImage(System.Drawing.Image image) {
			return new System.Windows.Controls.Image();
		}
	}
}
