// Stand-in for the engine's image source loading: only the members the library calls.
using System;
using System.Windows.Media;
namespace DevExpress.Xpf.Core.Native {
	public static class ImageSourceHelper {
		public static ImageSource GetImageSource(Uri uri) {
			return null;
		}
	}
}
