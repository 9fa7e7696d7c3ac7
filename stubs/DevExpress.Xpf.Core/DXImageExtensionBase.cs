// Stand-in for the engine's image markup extension base: only the members the library calls.
using System;
using System.Windows.Markup;
using System.Windows.Media;
namespace DevExpress.Xpf.Core {
	public abstract class DXImageExtensionBase : MarkupExtension {
		protected abstract ImageSource GetImageSource();
		public override object ProvideValue(IServiceProvider serviceProvider) {
			return null;
		}
	}
}
