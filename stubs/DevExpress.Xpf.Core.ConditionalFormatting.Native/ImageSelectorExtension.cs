// Stand-in for the engine's image selector markup extension: only the members the library calls.
using System;
using System.Windows.Markup;
namespace DevExpress.Xpf.Core.ConditionalFormatting.Native {
	public class ImageSelectorExtension : MarkupExtension {
		public override object ProvideValue(IServiceProvider serviceProvider) {
			return null;
		}
	}
}
