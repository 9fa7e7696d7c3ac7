/*
 * Markup extensions and a converter that supply Rich Edit icons. Each one checks
 * ExternalResourceImageLoader.ImagesIsAvailable and yields null when images are unavailable.
 * RichEditImageExtension resolves a DXImageInfo to an image source. RichEditSvgImageExtension
 * loads an SVG by Name and renders it at a screen-scaled size. When it is nested in an
 * ImageSelectorExtension, it returns itself unevaluated instead.
 */
namespace DevExpress.Xpf.RichEdit {
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Windows;
	using System.Windows.Markup;
	using System.Windows.Media;
	using DevExpress.Xpf.Core;
	using DevExpress.Xpf.Core.Native;
	using DevExpress.Mvvm.Native;
	using DevExpress.Utils.Gallery.Xpf;
	using System.Globalization;
	using System.ComponentModel.Design.Serialization;
	using DevExpress.Xpf.Core.ConditionalFormatting.Native;
	using DevExpress.XtraRichEdit.Utils;
	using DevExpress.Utils.Svg;
	using DevExpress.Utils.Design;
	public class RichEditImageExtension : DXImageExtensionBase {
		/// <summary>
		/// The converter lets XAML give Image as a string, and it yields null when external images
		/// are unavailable.
		/// </summary>
		[TypeConverter(typeof(RichEditImageConverter))]
		public DXImageInfo Image { get; set; }
		protected override ImageSource GetImageSource() {
			// The image source is resolved from the URI built by MakeUri.
			return Image.With(x => ImageSourceHelper.GetImageSource(x.MakeUri()));
		}
	}
	public class RichEditImageConverter : DXImageConverter {
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			if(!ExternalResourceImageLoader.ImagesIsAvailable) return null;
			return base.ConvertFrom(context, culture, value);
		}
	}
	public class RichEditSvgImageExtension : SvgImageSourceExtension {
		public string Name { get; set; }
		protected override Stream CreateSvgStream(IServiceProvider serviceProvider) {
			return ExternalResourceImageLoader.CreateSvgStream(Name);
		}
		private object CreateImageSource(SvgImage image) {
			// An explicit Size is scaled to the screen through GetScaledRect. Without one, the
			// image's own width and height are multiplied by ScreenHelper.ScaleX.
			Size size = Size.HasValue ? ScreenHelper.GetScaledRect(new Rect(Size.Value)).Size : new Size(image.Width * ScreenHelper.ScaleX, image.Height * ScreenHelper.ScaleX);
			return WpfSvgRenderer.CreateImageSource(image, size, null, null, null, this.AutoSize);
		}
		public override object ProvideValue(IServiceProvider serviceProvider) {
			// The extension is handed back as is to an enclosing ImageSelectorExtension, so that
			// the selector can evaluate it itself.
			IProvideValueTarget target = (IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget));
			if(target != null && target.TargetObject is ImageSelectorExtension)
				return this;
			if(!ExternalResourceImageLoader.ImagesIsAvailable) return null;
			// A loaded SVG is rendered directly. If loading returns null, the base extension's
			// ProvideValue is used instead.
			SvgImage image = ExternalResourceImageLoader.LoadSvgImage(Name);
			if(image != null) return CreateImageSource(image);
			return base.ProvideValue(serviceProvider);
		}
	}
}
