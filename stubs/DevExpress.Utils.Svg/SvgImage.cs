// Stand-in for the engine's SVG image: only the members the library calls.
namespace DevExpress.Utils.Svg {
	public class SvgImage {
		public double Width { get { return 0; } }
		public double Height { get { return 0; } }
	}
}
