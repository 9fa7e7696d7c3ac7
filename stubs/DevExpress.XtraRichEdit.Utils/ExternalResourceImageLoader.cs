// Stand-in for the engine's editor image loader: only the members the library calls.
using System.IO;
using DevExpress.Utils.Svg;
namespace DevExpress.XtraRichEdit.Utils {
	public static class ExternalResourceImageLoader {
		public static bool ImagesIsAvailable { get { return false; } }
		public static Stream CreateSvgStream(string name) {
			return null;
		}
		public static SvgImage LoadSvgImage(string name) {
			return null;
		}
	}
}
