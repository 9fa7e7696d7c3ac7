// Stand-in for the engine's SVG renderer: only the members the library calls.
using System.Windows;
using System.Windows.Media;
using DevExpress.Utils.Svg;
namespace DevExpress.Xpf.Core.Native {
	public static class WpfSvgRenderer {
		public static ImageSource CreateImageSource(SvgImage image, Size size, object palette, object state, object owner, bool autoSize) {
			return null;
		}
	}
}
