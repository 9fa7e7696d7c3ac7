/*
 * Exposes the settings of an HTML exporter options object, held as Source, as WPF dependency
 * properties so they can be set in XAML, styled or bound, and keeps both sides in step. Each
 * property's coerce callback writes the requested value into Source. When UpdateSourceProperty
 * returns true, the callback then adopts whatever Source reports as the effective value.
 * UpdateSourceProperties pushes every current value into Source as one batched update, and
 * UpdateOwnProperties pulls Source's values back into the dependency properties. The
 * property-changed callbacks are empty, so all syncing happens in coercion and in those two bulk
 * methods.
 */
using DevExpress.Office.Design;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Export.Html;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.RichEdit.Native;

namespace DevExpress.Xpf.RichEdit {
	#region DXRichEditHtmlDocumentExporterOptions
	/// <summary>
	/// The base class is closed over HtmlDocumentExporterOptions, so Source is typed as that
	/// options class. Every property below is built the same way: a static registration, a coerce
	/// callback that writes through to Source, an empty change callback and a CLR wrapper over
	/// GetValue and SetValue.
	/// </summary>
	public class DXRichEditHtmlDocumentExporterOptions : DXRichEditOptionsBase<HtmlDocumentExporterOptions> {
		#region HtmlNumberingListExportFormat
		/// <summary>
		/// The default is PlainTextFormat. In the metadata, the first lambda is the
		/// PropertyChangedCallback and the second is the CoerceValueCallback. WPF does not coerce a
		/// registered default by itself, so this default reaches Source only after a value is set,
		/// coercion is requested, or UpdateSourceProperties runs.
		/// </summary>
		public static readonly DependencyProperty HtmlNumberingListExportFormatProperty =
					DependencyProperty.Register("HtmlNumberingListExportFormat", typeof(HtmlNumberingListExportFormat), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(HtmlNumberingListExportFormat.PlainTextFormat, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnHtmlNumberingListExportFormatChanged((HtmlNumberingListExportFormat)e.OldValue, (HtmlNumberingListExportFormat)e.NewValue),
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnHtmlNumberingListExportFormatCoerceValue((HtmlNumberingListExportFormat)v)));
		/// <summary>
		/// WPF calls this only after coercion, and only when the coerced effective value differs
		/// from the old one. By then Source already holds the new value, so nothing is left to do
		/// here.
		/// </summary>
		void OnHtmlNumberingListExportFormatChanged(HtmlNumberingListExportFormat oldValue, HtmlNumberingListExportFormat newValue) {
		}
		/// <summary>
		/// Source is assigned inside the delegate handed to UpdateSourceProperty. If that call
		/// returns true, the value read back from Source is returned, so the dependency property
		/// ends up holding whatever Source reports after the assignment. If it returns false, the
		/// requested value is returned unchanged. For example, request A: if Source then reports A,
		/// the effective value is A; if Source reports B, the effective value is B and the change
		/// callback sees B.
		/// </summary>
		object OnHtmlNumberingListExportFormatCoerceValue(HtmlNumberingListExportFormat value) {
			return UpdateSourceProperty(() => Source.HtmlNumberingListExportFormat = value) ? Source.HtmlNumberingListExportFormat : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsHtmlNumberingListExportFormat")]
		public HtmlNumberingListExportFormat HtmlNumberingListExportFormat {
			// This may be the value Source reported during coercion rather than the one last
			// passed to the setter.
			get { return (HtmlNumberingListExportFormat)GetValue(HtmlNumberingListExportFormatProperty); }
			// SetValue triggers the coerce callback, so each assignment through this setter also
			// writes through to Source. The same happens when a binding or style changes the base
			// value.
			set { SetValue(HtmlNumberingListExportFormatProperty, value); }
		}
		#endregion
		#region CssPropertiesExportType
		/// <summary>
		/// The default is CssPropertiesExportType.Style. The callback wiring matches the
		/// numbering-format property above.
		/// </summary>
		public static readonly DependencyProperty CssPropertiesExportTypeProperty =
					DependencyProperty.Register("CssPropertiesExportType", typeof(CssPropertiesExportType), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(CssPropertiesExportType.Style, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnCssPropertiesExportTypeChanged((CssPropertiesExportType)e.OldValue, (CssPropertiesExportType)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnCssPropertiesExportTypeCoerceValue((CssPropertiesExportType)v)));
		void OnCssPropertiesExportTypeChanged(CssPropertiesExportType oldValue, CssPropertiesExportType newValue) {
		}
		/// <summary>
		/// The assignment runs inside UpdateSourceProperty's delegate first. Only after that call
		/// returns does the conditional choose between Source's stored value and the requested one.
		/// </summary>
		object OnCssPropertiesExportTypeCoerceValue(CssPropertiesExportType value) {
			return UpdateSourceProperty(() => Source.CssPropertiesExportType = value) ? Source.CssPropertiesExportType : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsCssPropertiesExportType")]
		public CssPropertiesExportType CssPropertiesExportType {
			get { return (CssPropertiesExportType)GetValue(CssPropertiesExportTypeProperty); }
			// Like the other wrappers, this goes through SetValue rather than assigning Source
			// directly, so coercion keeps the two in step.
			set { SetValue(CssPropertiesExportTypeProperty, value); }
		}
		#endregion
		#region UriExportType
		/// <summary>
		/// The default is UriExportType.Relative.
		/// </summary>
		public static readonly DependencyProperty UriExportTypeProperty =
					DependencyProperty.Register("UriExportType", typeof(UriExportType), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(UriExportType.Relative, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnUriExportTypeChanged((UriExportType)e.OldValue, (UriExportType)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnUriExportTypeCoerceValue((UriExportType)v)));
		void OnUriExportTypeChanged(UriExportType oldValue, UriExportType newValue) {
		}
		object OnUriExportTypeCoerceValue(UriExportType value) {
			// This is the same write-through-then-read-back pattern. When UpdateSourceProperty
			// returns false, Source is not read back, and the requested value stands as the
			// effective value.
			return UpdateSourceProperty(() => Source.UriExportType = value) ? Source.UriExportType : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsUriExportType")]
		public UriExportType UriExportType {
			get { return (UriExportType)GetValue(UriExportTypeProperty); }
			set { SetValue(UriExportTypeProperty, value); }
		}
		#endregion
		#region ExportRootTag
		/// <summary>
		/// The default is ExportRootTag.Html.
		/// </summary>
		public static readonly DependencyProperty ExportRootTagProperty =
					DependencyProperty.Register("ExportRootTag", typeof(ExportRootTag), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(ExportRootTag.Html, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnExportRootTagChanged((ExportRootTag)e.OldValue, (ExportRootTag)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnExportRootTagCoerceValue((ExportRootTag)v)));
		void OnExportRootTagChanged(ExportRootTag oldValue, ExportRootTag newValue) {
		}
		object OnExportRootTagCoerceValue(ExportRootTag value) {
			// If Source keeps a different value from the one assigned, the read-back makes this
			// dependency property report Source's value. That keeps GetValue and Source from
			// disagreeing.
			return UpdateSourceProperty(() => Source.ExportRootTag = value) ? Source.ExportRootTag : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsExportRootTag")]
		public ExportRootTag ExportRootTag {
			get { return (ExportRootTag)GetValue(ExportRootTagProperty); }
			set { SetValue(ExportRootTagProperty, value); }
		}
		#endregion
		#region ExportImageSize
		/// <summary>
		/// The default is ExportImageSize.Auto.
		/// </summary>
		public static readonly DependencyProperty ExportImageSizeProperty =
					DependencyProperty.Register("ExportImageSize", typeof(ExportImageSize), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(ExportImageSize.Auto, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnExportImageSizeChanged((ExportImageSize)e.OldValue, (ExportImageSize)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnExportImageSizeCoerceValue((ExportImageSize)v)));
		void OnExportImageSizeChanged(ExportImageSize oldValue, ExportImageSize newValue) {
		}
		object OnExportImageSizeCoerceValue(ExportImageSize value) {
			// Enum values outside the declared members are not filtered here. Any value is
			// forwarded to Source, and the effective value depends on what Source reports back.
			return UpdateSourceProperty(() => Source.ExportImageSize = value) ? Source.ExportImageSize : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsExportImageSize")]
		public ExportImageSize ExportImageSize {
			get { return (ExportImageSize)GetValue(ExportImageSizeProperty); }
			set { SetValue(ExportImageSizeProperty, value); }
		}
		#endregion
		#region KeepExternalImageSize
		/// <summary>
		/// This is a bool property with default false. The default is boxed once in the metadata,
		/// and the callbacks unbox e.OldValue, e.NewValue and v with direct casts.
		/// </summary>
		public static readonly DependencyProperty KeepExternalImageSizeProperty =
					DependencyProperty.Register("KeepExternalImageSize", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnKeepExternalImageSizeChanged((bool)e.OldValue, (bool)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnKeepExternalImageSizeCoerceValue((bool)v)));
		void OnKeepExternalImageSizeChanged(bool oldValue, bool newValue) {
		}
		object OnKeepExternalImageSizeCoerceValue(bool value) {
			// Example trace: setting true calls the delegate, Source.KeepExternalImageSize becomes
			// true, and if UpdateSourceProperty returns true the getter on Source supplies the
			// effective value.
			return UpdateSourceProperty(() => Source.KeepExternalImageSize = value) ? Source.KeepExternalImageSize : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsKeepExternalImageSize")]
		public bool KeepExternalImageSize {
			get { return (bool)GetValue(KeepExternalImageSizeProperty); }
			set { SetValue(KeepExternalImageSizeProperty, value); }
		}
		#endregion
		#region KeepLineSpacing
		/// <summary>
		/// The default is true, unlike the neighbouring KeepExternalImageSize, which defaults to
		/// false.
		/// </summary>
		public static readonly DependencyProperty KeepLineSpacingProperty =
					DependencyProperty.Register("KeepLineSpacing", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnKeepLineSpacingChanged((bool)e.OldValue, (bool)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnKeepLineSpacingCoerceValue((bool)v)));
		void OnKeepLineSpacingChanged(bool oldValue, bool newValue) {
		}
		object OnKeepLineSpacingCoerceValue(bool value) {
			// The coerced result is returned as object, so the bool from Source is boxed before
			// WPF stores it as the effective value.
			return UpdateSourceProperty(() => Source.KeepLineSpacing = value) ? Source.KeepLineSpacing : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsKeepLineSpacing")]
		public bool KeepLineSpacing {
			get { return (bool)GetValue(KeepLineSpacingProperty); }
			set { SetValue(KeepLineSpacingProperty, value); }
		}
		#endregion
		#region Encoding
		/// <summary>
		/// This property is a reference type with System.Text.Encoding.UTF8 as its metadata
		/// default. Every instance that keeps the default shares that single stored Encoding
		/// object.
		/// </summary>
		public static readonly DependencyProperty EncodingProperty =
					DependencyProperty.Register("Encoding", typeof(System.Text.Encoding), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(System.Text.Encoding.UTF8, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnEncodingChanged((System.Text.Encoding)e.OldValue, (System.Text.Encoding)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnEncodingCoerceValue((System.Text.Encoding)v)));
		void OnEncodingChanged(System.Text.Encoding oldValue, System.Text.Encoding newValue) {
		}
		object OnEncodingCoerceValue(System.Text.Encoding value) {
			// The Encoding object is handed to Source as is. Null is a legal dependency property
			// value for this reference type and would be forwarded in the same way.
			return UpdateSourceProperty(() => Source.Encoding = value) ? Source.Encoding : value;
		}
		/// <summary>
		/// The TypeConverter attribute lets a text value, such as a XAML attribute, be turned into
		/// an Encoding through EncodingConverter before SetValue and coercion run.
		/// </summary>
		[TypeConverter(typeof(EncodingConverter)), DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsEncoding")]
		public System.Text.Encoding Encoding {
			get { return (System.Text.Encoding)GetValue(EncodingProperty); }
			set { SetValue(EncodingProperty, value); }
		}
		#endregion
		#region EmbedImages
		/// <summary>
		/// The default is false.
		/// </summary>
		public static readonly DependencyProperty EmbedImagesProperty =
					DependencyProperty.Register("EmbedImages", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnEmbedImagesChanged((bool)e.OldValue, (bool)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnEmbedImagesCoerceValue((bool)v)));
		void OnEmbedImagesChanged(bool oldValue, bool newValue) {
		}
		object OnEmbedImagesCoerceValue(bool value) {
			// This is the same write-through pattern. When UpdateSourceProperty returns true, the
			// effective value is whatever Source.EmbedImages yields after the assignment.
			return UpdateSourceProperty(() => Source.EmbedImages = value) ? Source.EmbedImages : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsEmbedImages")]
		public bool EmbedImages {
			get { return (bool)GetValue(EmbedImagesProperty); }
			set { SetValue(EmbedImagesProperty, value); }
		}
		#endregion
		#region DefaultCharacterPropertiesExportToCss
		/// <summary>
		/// The default is true.
		/// </summary>
		public static readonly DependencyProperty DefaultCharacterPropertiesExportToCssProperty =
					DependencyProperty.Register("DefaultCharacterPropertiesExportToCss", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnDefaultCharacterPropertiesExportToCssChanged((bool)e.OldValue, (bool)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnDefaultCharacterPropertiesExportToCssCoerceValue((bool)v)));
		void OnDefaultCharacterPropertiesExportToCssChanged(bool oldValue, bool newValue) {
		}
		object OnDefaultCharacterPropertiesExportToCssCoerceValue(bool value) {
			// Only this one Source property is touched. Other settings on Source are neither read
			// nor changed by this callback.
			return UpdateSourceProperty(() => Source.DefaultCharacterPropertiesExportToCss = value) ? Source.DefaultCharacterPropertiesExportToCss : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsDefaultCharacterPropertiesExportToCss")]
		public bool DefaultCharacterPropertiesExportToCss {
			get { return (bool)GetValue(DefaultCharacterPropertiesExportToCssProperty); }
			set { SetValue(DefaultCharacterPropertiesExportToCssProperty, value); }
		}
		#endregion
		#region TabMarker
		/// <summary>
		/// This is a string property whose default is a single tab character. Because string is a
		/// reference type, null can also be assigned and would be forwarded to Source unchanged.
		/// </summary>
		public static readonly DependencyProperty TabMarkerProperty =
					DependencyProperty.Register("TabMarker", typeof(string), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata("\t", (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnTabMarkerChanged((string)e.OldValue, (string)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnTabMarkerCoerceValue((string)v)));
		void OnTabMarkerChanged(string oldValue, string newValue) {
		}
		object OnTabMarkerCoerceValue(string value) {
			// An empty or null TabMarker is not special-cased here. It is assigned to Source, and
			// the effective value follows the read-back rule.
			return UpdateSourceProperty(() => Source.TabMarker = value) ? Source.TabMarker : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsTabMarker")]
		public string TabMarker {
			get { return (string)GetValue(TabMarkerProperty); }
			set { SetValue(TabMarkerProperty, value); }
		}
		#endregion
		#region FontUnit
		/// <summary>
		/// The default is HtmlFontUnit.Point.
		/// </summary>
		public static readonly DependencyProperty FontUnitProperty =
					DependencyProperty.Register("FontUnit", typeof(HtmlFontUnit), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(HtmlFontUnit.Point, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnFontUnitChanged((HtmlFontUnit)e.OldValue, (HtmlFontUnit)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnFontUnitCoerceValue((HtmlFontUnit)v)));
		void OnFontUnitChanged(HtmlFontUnit oldValue, HtmlFontUnit newValue) {
		}
		object OnFontUnitCoerceValue(HtmlFontUnit value) {
			// The enum value is unboxed from v in the registration lambda before it reaches this
			// method. The method hands back a boxed result, either Source's value or the original.
			return UpdateSourceProperty(() => Source.FontUnit = value) ? Source.FontUnit : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsFontUnit")]
		public HtmlFontUnit FontUnit {
			get { return (HtmlFontUnit)GetValue(FontUnitProperty); }
			set { SetValue(FontUnitProperty, value); }
		}
		#endregion
		#region UnderlineTocHyperlinks
		/// <summary>
		/// The default is true.
		/// </summary>
		public static readonly DependencyProperty UnderlineTocHyperlinksProperty =
					DependencyProperty.Register("UnderlineTocHyperlinks", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnUnderlineTocHyperlinksChanged((bool)e.OldValue, (bool)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnUnderlineTocHyperlinksCoerceValue((bool)v)));
		void OnUnderlineTocHyperlinksChanged(bool oldValue, bool newValue) {
		}
		object OnUnderlineTocHyperlinksCoerceValue(bool value) {
			// Example trace: setting false writes false into Source.UnderlineTocHyperlinks. The
			// effective value is then Source's value when UpdateSourceProperty returns true, or
			// false otherwise.
			return UpdateSourceProperty(() => Source.UnderlineTocHyperlinks = value) ? Source.UnderlineTocHyperlinks : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsUnderlineTocHyperlinks")]
		public bool UnderlineTocHyperlinks {
			get { return (bool)GetValue(UnderlineTocHyperlinksProperty); }
			set { SetValue(UnderlineTocHyperlinksProperty, value); }
		}
		#endregion
		#region OverrideImageResolution
		/// <summary>
		/// This is an int property with default 96. No range check happens in this class: zero,
		/// negative or very large values are all passed to Source by the coerce callback.
		/// </summary>
		public static readonly DependencyProperty OverrideImageResolutionProperty =
					DependencyProperty.Register("OverrideImageResolution", typeof(int), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(96, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnOverrideImageResolutionChanged((int)e.OldValue, (int)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnOverrideImageResolutionCoerceValue((int)v)));
		void OnOverrideImageResolutionChanged(int oldValue, int newValue) {
		}
		object OnOverrideImageResolutionCoerceValue(int value) {
			// Any limits on the resolution belong to Source. If Source keeps a different number
			// than the one assigned, the read-back makes that number the effective value. For
			// example, request 0: the effective value is whatever Source.OverrideImageResolution
			// returns afterwards.
			return UpdateSourceProperty(() => Source.OverrideImageResolution = value) ? Source.OverrideImageResolution : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsOverrideImageResolution")]
		public int OverrideImageResolution {
			get { return (int)GetValue(OverrideImageResolutionProperty); }
			set { SetValue(OverrideImageResolutionProperty, value); }
		}
		#endregion
		#region FootNoteNumberStringFormat
		/// <summary>
		/// The default is string.Empty. This and the next three string properties all register the
		/// same empty default.
		/// </summary>
		public static readonly DependencyProperty FootNoteNumberStringFormatProperty =
					DependencyProperty.Register("FootNoteNumberStringFormat", typeof(string), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnFootNoteNumberStringFormatChanged((string)e.OldValue, (string)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnFootNoteNumberStringFormatCoerceValue((string)v)));
		void OnFootNoteNumberStringFormatChanged(string oldValue, string newValue) {
		}
		object OnFootNoteNumberStringFormatCoerceValue(string value) {
			// The format string is stored in Source as given. It is not parsed or checked in this
			// class.
			return UpdateSourceProperty(() => Source.FootNoteNumberStringFormat = value) ? Source.FootNoteNumberStringFormat : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsFootNoteNumberStringFormat")]
		public string FootNoteNumberStringFormat {
			get { return (string)GetValue(FootNoteNumberStringFormatProperty); }
			set { SetValue(FootNoteNumberStringFormatProperty, value); }
		}
		#endregion
		#region EndNoteNumberStringFormat
		/// <summary>
		/// The default is string.Empty, registered separately from the footnote format.
		/// </summary>
		public static readonly DependencyProperty EndNoteNumberStringFormatProperty =
					DependencyProperty.Register("EndNoteNumberStringFormat", typeof(string), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnEndNoteNumberStringFormatChanged((string)e.OldValue, (string)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnEndNoteNumberStringFormatCoerceValue((string)v)));
		void OnEndNoteNumberStringFormatChanged(string oldValue, string newValue) {
		}
		object OnEndNoteNumberStringFormatCoerceValue(string value) {
			// This mirrors the footnote format callback but targets
			// Source.EndNoteNumberStringFormat, so the two formats are kept independently.
			return UpdateSourceProperty(() => Source.EndNoteNumberStringFormat = value) ? Source.EndNoteNumberStringFormat : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsEndNoteNumberStringFormat")]
		public string EndNoteNumberStringFormat {
			get { return (string)GetValue(EndNoteNumberStringFormatProperty); }
			set { SetValue(EndNoteNumberStringFormatProperty, value); }
		}
		#endregion
		#region FootNoteNamePrefix
		/// <summary>
		/// The default is string.Empty.
		/// </summary>
		public static readonly DependencyProperty FootNoteNamePrefixProperty =
					DependencyProperty.Register("FootNoteNamePrefix", typeof(string), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnFootNoteNamePrefixChanged((string)e.OldValue, (string)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnFootNoteNamePrefixCoerceValue((string)v)));
		void OnFootNoteNamePrefixChanged(string oldValue, string newValue) {
		}
		object OnFootNoteNamePrefixCoerceValue(string value) {
			// The prefix is forwarded verbatim. No trimming or null substitution is done here.
			return UpdateSourceProperty(() => Source.FootNoteNamePrefix = value) ? Source.FootNoteNamePrefix : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsFootNoteNamePrefix")]
		public string FootNoteNamePrefix {
			get { return (string)GetValue(FootNoteNamePrefixProperty); }
			set { SetValue(FootNoteNamePrefixProperty, value); }
		}
		#endregion
		#region UseHtml5
		/// <summary>
		/// The default is false.
		/// </summary>
		public static readonly DependencyProperty UseHtml5Property =
					DependencyProperty.Register("UseHtml5", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
					new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnUseHtml5Changed((bool)e.OldValue, (bool)e.NewValue), 
					(d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnUseHtml5CoerceValue((bool)v)));
		void OnUseHtml5Changed(bool oldValue, bool newValue) {
		}
		object OnUseHtml5CoerceValue(bool value) {
			// The bool is written to Source.UseHtml5, and the effective value follows the
			// read-back rule shared by every property in this class.
			return UpdateSourceProperty(() => Source.UseHtml5 = value) ? Source.UseHtml5 : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsUseHtml5")]
		public bool UseHtml5 {
			get { return (bool)GetValue(UseHtml5Property); }
			set { SetValue(UseHtml5Property, value); }
		}
		#endregion
		#region IgnoreParagraphOutlineLevel
		/// <summary>
		/// This registration is written on fewer lines but has the same shape: default false, a
		/// change callback, then a coerce callback.
		/// </summary>
		public static readonly DependencyProperty IgnoreParagraphOutlineLevelProperty = DependencyProperty.Register("IgnoreParagraphOutlineLevel", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
			new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnIgnoreParagraphOutlineLevelChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnIgnoreParagraphOutlineLevelCoerceValue((bool)v)));
		void OnIgnoreParagraphOutlineLevelChanged(bool oldValue, bool newValue) {
		}
		object OnIgnoreParagraphOutlineLevelCoerceValue(bool value) {
			// This is the same write-through and read-back pattern, targeting
			// Source.IgnoreParagraphOutlineLevel.
			return UpdateSourceProperty(() => Source.IgnoreParagraphOutlineLevel = value) ? Source.IgnoreParagraphOutlineLevel : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsIgnoreParagraphOutlineLevel")]
		public bool IgnoreParagraphOutlineLevel {
			get { return (bool)GetValue(IgnoreParagraphOutlineLevelProperty); }
			set { SetValue(IgnoreParagraphOutlineLevelProperty, value); }
		}
		#endregion
		#region UseFontSubstitution
		/// <summary>
		/// The default is true.
		/// </summary>
		public static readonly DependencyProperty UseFontSubstitutionProperty = DependencyProperty.Register("UseFontSubstitution", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
			new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnUseFontSubstitutionChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnUseFontSubstitutionCoerceValue((bool)v)));
		void OnUseFontSubstitutionChanged(bool oldValue, bool newValue) {
		}
		object OnUseFontSubstitutionCoerceValue(bool value) {
			// When UpdateSourceProperty returns false, Source.UseFontSubstitution is not read
			// back, and the requested bool becomes the effective value.
			return UpdateSourceProperty(() => Source.UseFontSubstitution = value) ? Source.UseFontSubstitution : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsUseFontSubstitution")]
		public bool UseFontSubstitution {
			get { return (bool)GetValue(UseFontSubstitutionProperty); }
			set { SetValue(UseFontSubstitutionProperty, value); }
		}
		#endregion
		#region ExportListItemStyle
		/// <summary>
		/// The default is true.
		/// </summary>
		public static readonly DependencyProperty ExportListItemStyleProperty = DependencyProperty.Register("ExportListItemStyle", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
			new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnExportListItemStyleChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnExportListItemStyleCoerceValue((bool)v)));
		void OnExportListItemStyleChanged(bool oldValue, bool newValue) {
		}
		object OnExportListItemStyleCoerceValue(bool value) {
			// This writes Source.ExportListItemStyle, then adopts Source's value or the requested
			// one depending on UpdateSourceProperty's result.
			return UpdateSourceProperty(() => Source.ExportListItemStyle = value) ? Source.ExportListItemStyle : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsExportListItemStyle")]
		public bool ExportListItemStyle {
			get { return (bool)GetValue(ExportListItemStyleProperty); }
			set { SetValue(ExportListItemStyleProperty, value); }
		}
		#endregion
		#region IgnoreHangingIndentOnNumberingList
		/// <summary>
		/// The default is true.
		/// </summary>
		public static readonly DependencyProperty IgnoreHangingIndentOnNumberingListProperty = DependencyProperty.Register("IgnoreHangingIndentOnNumberingList", typeof(bool), typeof(DXRichEditHtmlDocumentExporterOptions),
			new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnIgnoreHangingIndentOnNumberingListChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnIgnoreHangingIndentOnNumberingListCoerceValue((bool)v)));
		void OnIgnoreHangingIndentOnNumberingListChanged(bool oldValue, bool newValue) {
		}
		object OnIgnoreHangingIndentOnNumberingListCoerceValue(bool value) {
			// This is the same pattern. Whether the hanging indent is honoured is decided by
			// whatever consumes Source, not by this class.
			return UpdateSourceProperty(() => Source.IgnoreHangingIndentOnNumberingList = value) ? Source.IgnoreHangingIndentOnNumberingList : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsIgnoreHangingIndentOnNumberingList")]
		public bool IgnoreHangingIndentOnNumberingList {
			get { return (bool)GetValue(IgnoreHangingIndentOnNumberingListProperty); }
			set { SetValue(IgnoreHangingIndentOnNumberingListProperty, value); }
		}
		#endregion
		#region EndNoteNamePrefix
		/// <summary>
		/// The default is string.Empty. This property sits apart from the footnote prefix but
		/// behaves the same way.
		/// </summary>
		public static readonly DependencyProperty EndNoteNamePrefixProperty = DependencyProperty.Register("EndNoteNamePrefix", typeof(string), typeof(DXRichEditHtmlDocumentExporterOptions),
			new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnEndNoteNamePrefixChanged((string)e.OldValue, (string)e.NewValue), (d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnEndNoteNamePrefixCoerceValue((string)v)));
		void OnEndNoteNamePrefixChanged(string oldValue, string newValue) {
		}
		object OnEndNoteNamePrefixCoerceValue(string value) {
			// Only Source.EndNoteNamePrefix is assigned. Source.FootNoteNamePrefix is left
			// untouched.
			return UpdateSourceProperty(() => Source.EndNoteNamePrefix = value) ? Source.EndNoteNamePrefix : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsEndNoteNamePrefix")]
		public string EndNoteNamePrefix {
			get { return (string)GetValue(EndNoteNamePrefixProperty); }
			set { SetValue(EndNoteNamePrefixProperty, value); }
		}
		#endregion
		#region ExportedDocumentProperties
		/// <summary>
		/// The default is DocumentPropertyNames.All. This property and TargetUri are reached on
		/// Source through a cast to DocumentExporterOptions rather than through the typed Source.
		/// </summary>
		public static readonly DependencyProperty ExportedDocumentPropertiesProperty = DependencyProperty.Register("ExportedDocumentProperties", typeof(DocumentPropertyNames), typeof(DXRichEditHtmlDocumentExporterOptions),
			new FrameworkPropertyMetadata(DocumentPropertyNames.All, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnExportedDocumentPropertiesChanged((DocumentPropertyNames)e.OldValue, (DocumentPropertyNames)e.NewValue), (d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnExportedDocumentPropertiesCoerceValue((DocumentPropertyNames)v)));
		void OnExportedDocumentPropertiesChanged(DocumentPropertyNames oldValue, DocumentPropertyNames newValue) {
		}
		object OnExportedDocumentPropertiesCoerceValue(DocumentPropertyNames value) {
			// The cast to DocumentExporterOptions is made both inside the delegate and on
			// read-back. It therefore relies on Source deriving from that type, and a Source of
			// another type would make the cast throw.
			return UpdateSourceProperty(() => ((DocumentExporterOptions)Source).ExportedDocumentProperties = value) ? ((DocumentExporterOptions)Source).ExportedDocumentProperties : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsExportedDocumentProperties")]
		public DocumentPropertyNames ExportedDocumentProperties {
			get { return (DocumentPropertyNames)GetValue(ExportedDocumentPropertiesProperty); }
			set { SetValue(ExportedDocumentPropertiesProperty, value); }
		}
		#endregion
		#region TargetUri
		/// <summary>
		/// The default is string.Empty. This is the second property accessed through
		/// DocumentExporterOptions.
		/// </summary>
		public static readonly DependencyProperty TargetUriProperty = DependencyProperty.Register("TargetUri", typeof(string), typeof(DXRichEditHtmlDocumentExporterOptions),
			new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditHtmlDocumentExporterOptions)d).OnTargetUriChanged((string)e.OldValue, (string)e.NewValue), (d, v) => ((DXRichEditHtmlDocumentExporterOptions)d).OnTargetUriCoerceValue((string)v)));
		void OnTargetUriChanged(string oldValue, string newValue) {
		}
		object OnTargetUriCoerceValue(string value) {
			// The cast is the same as for ExportedDocumentProperties. The URI string is forwarded
			// as given, with no parsing or validation here.
			return UpdateSourceProperty(() => ((DocumentExporterOptions)Source).TargetUri = value) ? ((DocumentExporterOptions)Source).TargetUri : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentExporterOptionsTargetUri")]
		public string TargetUri {
			get { return (string)GetValue(TargetUriProperty); }
			set { SetValue(TargetUriProperty, value); }
		}
		#endregion
		/// <summary>
		/// This pushes every dependency property's current value into Source, between BeginUpdate
		/// and EndUpdate on Source viewed as BaseOptions, so the assignments are grouped into one
		/// update. The values are assigned to Source directly, so no coerce callback runs here. The
		/// order of assignments matches UpdateOwnProperties property for property.
		/// </summary>
		protected override void UpdateSourceProperties() {
			((BaseOptions)Source).BeginUpdate();
			// The getters return effective values, including any defaults not yet coerced. This is
			// how untouched defaults such as the UTF8 encoding or the resolution of 96 reach
			// Source.
			Source.HtmlNumberingListExportFormat = HtmlNumberingListExportFormat;
			Source.CssPropertiesExportType = CssPropertiesExportType;
			Source.UriExportType = UriExportType;
			Source.ExportRootTag = ExportRootTag;
			Source.ExportImageSize = ExportImageSize;
			Source.KeepExternalImageSize = KeepExternalImageSize;
			Source.KeepLineSpacing = KeepLineSpacing;
			Source.Encoding = Encoding;
			Source.EmbedImages = EmbedImages;
			Source.DefaultCharacterPropertiesExportToCss = DefaultCharacterPropertiesExportToCss;
			Source.TabMarker = TabMarker;
			Source.FontUnit = FontUnit;
			Source.UnderlineTocHyperlinks = UnderlineTocHyperlinks;
			Source.OverrideImageResolution = OverrideImageResolution;
			Source.FootNoteNumberStringFormat = FootNoteNumberStringFormat;
			Source.EndNoteNumberStringFormat = EndNoteNumberStringFormat;
			Source.FootNoteNamePrefix = FootNoteNamePrefix;
			Source.UseHtml5 = UseHtml5;
			Source.IgnoreParagraphOutlineLevel = IgnoreParagraphOutlineLevel;
			Source.UseFontSubstitution = UseFontSubstitution;
			Source.ExportListItemStyle = ExportListItemStyle;
			Source.IgnoreHangingIndentOnNumberingList = IgnoreHangingIndentOnNumberingList;
			// The last two values are set through the DocumentExporterOptions cast. They are still
			// inside the update block, so EndUpdate below covers them as well.
			Source.EndNoteNamePrefix = EndNoteNamePrefix;
			((DocumentExporterOptions)Source).ExportedDocumentProperties = ExportedDocumentProperties;
			((DocumentExporterOptions)Source).TargetUri = TargetUri;
			((BaseOptions)Source).EndUpdate();
		}
		/// <summary>
		/// This is the reverse direction: each value is read from Source and handed to
		/// SetPropertyValue together with the matching dependency property field. There is no
		/// BeginUpdate or EndUpdate here, because Source is only read.
		/// </summary>
		protected override void UpdateOwnProperties() {
			// The pairing between each property field and each Source getter must stay exact. A
			// field matched with the wrong getter would copy one setting into another without any
			// type error, wherever both share the same type, such as bool.
			SetPropertyValue(HtmlNumberingListExportFormatProperty, Source.HtmlNumberingListExportFormat);
			SetPropertyValue(CssPropertiesExportTypeProperty, Source.CssPropertiesExportType);
			SetPropertyValue(UriExportTypeProperty, Source.UriExportType);
			SetPropertyValue(ExportRootTagProperty, Source.ExportRootTag);
			SetPropertyValue(ExportImageSizeProperty, Source.ExportImageSize);
			SetPropertyValue(KeepExternalImageSizeProperty, Source.KeepExternalImageSize);
			SetPropertyValue(KeepLineSpacingProperty, Source.KeepLineSpacing);
			SetPropertyValue(EncodingProperty, Source.Encoding);
			SetPropertyValue(EmbedImagesProperty, Source.EmbedImages);
			SetPropertyValue(DefaultCharacterPropertiesExportToCssProperty, Source.DefaultCharacterPropertiesExportToCss);
			SetPropertyValue(TabMarkerProperty, Source.TabMarker);
			SetPropertyValue(FontUnitProperty, Source.FontUnit);
			SetPropertyValue(UnderlineTocHyperlinksProperty, Source.UnderlineTocHyperlinks);
			SetPropertyValue(OverrideImageResolutionProperty, Source.OverrideImageResolution);
			SetPropertyValue(FootNoteNumberStringFormatProperty, Source.FootNoteNumberStringFormat);
			SetPropertyValue(EndNoteNumberStringFormatProperty, Source.EndNoteNumberStringFormat);
			SetPropertyValue(FootNoteNamePrefixProperty, Source.FootNoteNamePrefix);
			SetPropertyValue(UseHtml5Property, Source.UseHtml5);
			SetPropertyValue(IgnoreParagraphOutlineLevelProperty, Source.IgnoreParagraphOutlineLevel);
			SetPropertyValue(UseFontSubstitutionProperty, Source.UseFontSubstitution);
			SetPropertyValue(ExportListItemStyleProperty, Source.ExportListItemStyle);
			SetPropertyValue(IgnoreHangingIndentOnNumberingListProperty, Source.IgnoreHangingIndentOnNumberingList);
			SetPropertyValue(EndNoteNamePrefixProperty, Source.EndNoteNamePrefix);
			// The same cast to DocumentExporterOptions is used as in the coerce callbacks and in
			// UpdateSourceProperties, for both of the last two values.
			SetPropertyValue(ExportedDocumentPropertiesProperty, ((DocumentExporterOptions)Source).ExportedDocumentProperties);
			SetPropertyValue(TargetUriProperty, ((DocumentExporterOptions)Source).TargetUri);
		}
		/// <summary>
		/// Freezable requires this override. Clone and CloneCurrentValue create a blank instance
		/// through it and then copy the dependency property values onto it, so a copy comes out as
		/// this class. A derived options class needs its own override to be cloned as its own type.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditHtmlDocumentExporterOptions();
		}
	}
	#endregion
}
