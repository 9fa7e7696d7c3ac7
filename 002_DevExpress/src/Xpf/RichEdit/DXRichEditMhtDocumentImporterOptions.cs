/*
 * Exposes the settings of an MHT importer options object as WPF dependency properties, so they can
 * be set in XAML or bound. Each property's coerce callback writes the incoming value into the
 * wrapped Source through the base class's UpdateSourceProperty. When that call reports true, the
 * callback adopts whatever value Source holds afterwards, so the two sides stay in step one
 * property at a time. Two overrides sync everything at once: UpdateSourceProperties pushes every
 * value into Source, and UpdateOwnProperties pulls every value back out of it. The change
 * callbacks are empty, so all of the linking happens during coercion.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Import;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// Binds the generic base to MhtDocumentImporterOptions, but every member below reaches the
	/// settings on Source through a cast to HtmlDocumentImporterOptions.
	/// </summary>
	public class DXRichEditMhtDocumentImporterOptions : DXRichEditOptionsBase<MhtDocumentImporterOptions> {
		#region Dependency properties
		/// <summary>
		/// Each registration wires a change callback and a coerce callback, both forwarding to the
		/// instance methods of the same name; the coerce callback is the one that keeps Source
		/// current. Encoding starts as EmptyEncoding.Instance rather than null.
		/// </summary>
		public static readonly DependencyProperty EncodingProperty = DependencyProperty.Register("Encoding", typeof(Encoding), typeof(DXRichEditMhtDocumentImporterOptions),
			new FrameworkPropertyMetadata(EmptyEncoding.Instance, (d, e) => ((DXRichEditMhtDocumentImporterOptions)d).OnEncodingChanged((Encoding)e.OldValue, (Encoding)e.NewValue), (d, v) => ((DXRichEditMhtDocumentImporterOptions)d).OnEncodingCoerceValue((Encoding)v)));
		/// <summary>
		/// AutoDetectEncoding and AsyncImageLoading default to true, and the other bool properties
		/// default to false.
		/// </summary>
		public static readonly DependencyProperty AutoDetectEncodingProperty = DependencyProperty.Register("AutoDetectEncoding", typeof(bool), typeof(DXRichEditMhtDocumentImporterOptions),
			new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditMhtDocumentImporterOptions)d).OnAutoDetectEncodingChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditMhtDocumentImporterOptions)d).OnAutoDetectEncodingCoerceValue((bool)v)));
		public static readonly DependencyProperty ReplaceSpaceWithNonBreakingSpaceInsidePreProperty = DependencyProperty.Register("ReplaceSpaceWithNonBreakingSpaceInsidePre", typeof(bool), typeof(DXRichEditMhtDocumentImporterOptions),
			new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditMhtDocumentImporterOptions)d).OnReplaceSpaceWithNonBreakingSpaceInsidePreChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditMhtDocumentImporterOptions)d).OnReplaceSpaceWithNonBreakingSpaceInsidePreCoerceValue((bool)v)));
		public static readonly DependencyProperty IgnoreMetaCharsetProperty = DependencyProperty.Register("IgnoreMetaCharset", typeof(bool), typeof(DXRichEditMhtDocumentImporterOptions),
			new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditMhtDocumentImporterOptions)d).OnIgnoreMetaCharsetChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditMhtDocumentImporterOptions)d).OnIgnoreMetaCharsetCoerceValue((bool)v)));
		public static readonly DependencyProperty IgnoreFloatPropertyProperty = DependencyProperty.Register("IgnoreFloatProperty", typeof(bool), typeof(DXRichEditMhtDocumentImporterOptions),
			new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditMhtDocumentImporterOptions)d).OnIgnoreFloatPropertyChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditMhtDocumentImporterOptions)d).OnIgnoreFloatPropertyCoerceValue((bool)v)));
		public static readonly DependencyProperty AsyncImageLoadingProperty = DependencyProperty.Register("AsyncImageLoading", typeof(bool), typeof(DXRichEditMhtDocumentImporterOptions),
			new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditMhtDocumentImporterOptions)d).OnAsyncImageLoadingChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditMhtDocumentImporterOptions)d).OnAsyncImageLoadingCoerceValue((bool)v)));
		/// <summary>
		/// Defaults to -1 until a set or an UpdateOwnProperties call replaces it. This class
		/// applies no range check of its own to the value.
		/// </summary>
		public static readonly DependencyProperty FontScalingDpiValueProperty = DependencyProperty.Register("FontScalingDpiValue", typeof(int), typeof(DXRichEditMhtDocumentImporterOptions),
			new FrameworkPropertyMetadata(-1, (d, e) => ((DXRichEditMhtDocumentImporterOptions)d).OnFontScalingDpiValueChanged((int)e.OldValue, (int)e.NewValue), (d, v) => ((DXRichEditMhtDocumentImporterOptions)d).OnFontScalingDpiValueCoerceValue((int)v)));
		#endregion
		public DXRichEditMhtDocumentImporterOptions()
			: base() {
		}
		#region Properties
		/// <summary>
		/// Left empty like every other change callback here, because the work happens in the coerce
		/// callback, which WPF runs before the new value is stored.
		/// </summary>
		void OnEncodingChanged(Encoding oldValue, Encoding newValue) {
		}
		/// <summary>
		/// Assigns the value to Source inside the lambda handed to UpdateSourceProperty. When that
		/// call returns true, the property takes the Encoding read back from Source, so a value
		/// Source alters is mirrored here; otherwise the incoming value is kept. For example,
		/// setting Encoding to UTF-8 writes UTF-8 into Source, and the stored value becomes
		/// whatever Source.Encoding returns after that.
		/// </summary>
		object OnEncodingCoerceValue(Encoding value) {
			if(UpdateSourceProperty(() => ((HtmlDocumentImporterOptions)Source).Encoding = value))
				return ((HtmlDocumentImporterOptions)Source).Encoding;
			return value;
		}
		[TypeConverter(typeof(DevExpress.Office.Design.EncodingConverter)), DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentImporterOptionsEncoding")]
		public Encoding Encoding { get { return (Encoding)GetValue(EncodingProperty); } set { SetValue(EncodingProperty, value); } }
		void OnAutoDetectEncodingChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Uses the same write-then-read-back pattern. Setting false writes false into
		/// Source.AutoDetectEncoding, and on a true result the property stores Source's value, so
		/// both ends read false unless Source kept something else.
		/// </summary>
		object OnAutoDetectEncodingCoerceValue(bool value) {
			if(UpdateSourceProperty(() => ((HtmlDocumentImporterOptions)Source).AutoDetectEncoding = value))
				return ((HtmlDocumentImporterOptions)Source).AutoDetectEncoding;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentImporterOptionsAutoDetectEncoding")]
		public bool AutoDetectEncoding { get { return (bool)GetValue(AutoDetectEncodingProperty); } set { SetValue(AutoDetectEncodingProperty, value); } }
		void OnReplaceSpaceWithNonBreakingSpaceInsidePreChanged(bool oldValue, bool newValue) {
		}
		object OnReplaceSpaceWithNonBreakingSpaceInsidePreCoerceValue(bool value) {
			if(UpdateSourceProperty(() => ((HtmlDocumentImporterOptions)Source).ReplaceSpaceWithNonBreakingSpaceInsidePre = value))
				return ((HtmlDocumentImporterOptions)Source).ReplaceSpaceWithNonBreakingSpaceInsidePre;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentImporterOptionsReplaceSpaceWithNonBreakingSpaceInsidePre")]
		public bool ReplaceSpaceWithNonBreakingSpaceInsidePre { get { return (bool)GetValue(ReplaceSpaceWithNonBreakingSpaceInsidePreProperty); } set { SetValue(ReplaceSpaceWithNonBreakingSpaceInsidePreProperty, value); } }
		void OnIgnoreMetaCharsetChanged(bool oldValue, bool newValue) {
		}
		object OnIgnoreMetaCharsetCoerceValue(bool value) {
			if(UpdateSourceProperty(() => ((HtmlDocumentImporterOptions)Source).IgnoreMetaCharset = value))
				return ((HtmlDocumentImporterOptions)Source).IgnoreMetaCharset;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentImporterOptionsIgnoreMetaCharset")]
		public bool IgnoreMetaCharset { get { return (bool)GetValue(IgnoreMetaCharsetProperty); } set { SetValue(IgnoreMetaCharsetProperty, value); } }
		void OnIgnoreFloatPropertyChanged(bool oldValue, bool newValue) {
		}
		object OnIgnoreFloatPropertyCoerceValue(bool value) {
			if(UpdateSourceProperty(() => ((HtmlDocumentImporterOptions)Source).IgnoreFloatProperty = value))
				return ((HtmlDocumentImporterOptions)Source).IgnoreFloatProperty;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentImporterOptionsIgnoreFloatProperty")]
		public bool IgnoreFloatProperty { get { return (bool)GetValue(IgnoreFloatPropertyProperty); } set { SetValue(IgnoreFloatPropertyProperty, value); } }
		void OnAsyncImageLoadingChanged(bool oldValue, bool newValue) {
		}
		object OnAsyncImageLoadingCoerceValue(bool value) {
			if(UpdateSourceProperty(() => ((HtmlDocumentImporterOptions)Source).AsyncImageLoading = value))
				return ((HtmlDocumentImporterOptions)Source).AsyncImageLoading;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentImporterOptionsAsyncImageLoading")]
		public bool AsyncImageLoading { get { return (bool)GetValue(AsyncImageLoadingProperty); } set { SetValue(AsyncImageLoadingProperty, value); } }
		void OnFontScalingDpiValueChanged(int oldValue, int newValue) {
		}
		/// <summary>
		/// Uses the same pattern, so if Source's setter changes an int it is given, the value
		/// stored here is Source's value, not the one assigned.
		/// </summary>
		object OnFontScalingDpiValueCoerceValue(int value) {
			if(UpdateSourceProperty(() => ((HtmlDocumentImporterOptions)Source).FontScalingDpiValue = value))
				return ((HtmlDocumentImporterOptions)Source).FontScalingDpiValue;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentImporterOptionsFontScalingDpiValue")]
		public int FontScalingDpiValue { get { return (int)GetValue(FontScalingDpiValueProperty); } set { SetValue(FontScalingDpiValueProperty, value); } }
		#endregion
		/// <summary>
		/// Copies all seven dependency property values into Source in one pass, between BeginUpdate
		/// and EndUpdate, so the assignments are grouped into a single update. Unlike the coerce
		/// path, nothing is read back from Source here.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			((HtmlDocumentImporterOptions)Source).Encoding = Encoding;
			((HtmlDocumentImporterOptions)Source).AutoDetectEncoding = AutoDetectEncoding;
			((HtmlDocumentImporterOptions)Source).ReplaceSpaceWithNonBreakingSpaceInsidePre = ReplaceSpaceWithNonBreakingSpaceInsidePre;
			((HtmlDocumentImporterOptions)Source).IgnoreMetaCharset = IgnoreMetaCharset;
			((HtmlDocumentImporterOptions)Source).IgnoreFloatProperty = IgnoreFloatProperty;
			((HtmlDocumentImporterOptions)Source).AsyncImageLoading = AsyncImageLoading;
			((HtmlDocumentImporterOptions)Source).FontScalingDpiValue = FontScalingDpiValue;
			Source.EndUpdate();
		}
		/// <summary>
		/// Works in the opposite direction: each dependency property is set from Source's current
		/// value through the base class's SetPropertyValue, so the WPF side matches Source.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(EncodingProperty, ((HtmlDocumentImporterOptions)Source).Encoding);
			SetPropertyValue(AutoDetectEncodingProperty, ((HtmlDocumentImporterOptions)Source).AutoDetectEncoding);
			SetPropertyValue(ReplaceSpaceWithNonBreakingSpaceInsidePreProperty, ((HtmlDocumentImporterOptions)Source).ReplaceSpaceWithNonBreakingSpaceInsidePre);
			SetPropertyValue(IgnoreMetaCharsetProperty, ((HtmlDocumentImporterOptions)Source).IgnoreMetaCharset);
			SetPropertyValue(IgnoreFloatPropertyProperty, ((HtmlDocumentImporterOptions)Source).IgnoreFloatProperty);
			SetPropertyValue(AsyncImageLoadingProperty, ((HtmlDocumentImporterOptions)Source).AsyncImageLoading);
			SetPropertyValue(FontScalingDpiValueProperty, ((HtmlDocumentImporterOptions)Source).FontScalingDpiValue);
		}
		/// <summary>
		/// Freezable copies are built on the instance returned here, so it must be this class and
		/// not the base type; the new instance starts with the registration defaults.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditMhtDocumentImporterOptions();
		}
	}
}
