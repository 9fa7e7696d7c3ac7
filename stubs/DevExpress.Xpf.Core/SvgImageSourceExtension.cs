// Stand-in for the engine's SVG image markup extension: only the members the library calls.
using System;
using System.IO;
using System.Windows;
using System.Windows.Markup;
namespace DevExpress.Xpf.Core {
	public class SvgImageSourceExtension : MarkupExtension {
		public Size? Size { get; set; }
		public bool AutoSize { get; set; }
		protected virtual Stream CreateSvgStream(IServiceProvider serviceProvider) {
			return null;
		}
		public override object ProvideValue(IServiceProvider serviceProvider) {
			return null;
		}
	}
}
