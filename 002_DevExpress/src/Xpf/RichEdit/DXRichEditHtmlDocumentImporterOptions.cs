/*
 * Exposes the rich edit control's HTML import settings as WPF dependency properties on a Freezable
 * options object, so they can be set from XAML or bound. Each property is written through to the
 * wrapped Source options object inside its coerce callback, and the value the property keeps is
 * what Source reports back after that write. UpdateSourceProperties pushes all eight values to
 * Source in one pass, and UpdateOwnProperties copies them from Source back into the dependency
 * properties; both override base-class members. The change callbacks have empty bodies, so every
 * side effect of a set happens during coercion.
 */
namespace DevExpress.Xpf.RichEdit {
    using System.ComponentModel;
    using System.Windows;
    /// <summary>
    /// The generic argument fixes the type of Source, so each property here maps one to one onto a
    /// member of the HTML importer options with the same name.
    /// </summary>
    public class DXRichEditHtmlDocumentImporterOptions : DXRichEditOptionsBase<XtraRichEdit.Import.HtmlDocumentImporterOptions> {
        public DXRichEditHtmlDocumentImporterOptions() {
        }
        #region Encoding
        /// <summary>
        /// Empty on purpose for this pattern: Source has already been written by the time WPF
        /// raises the change callback, because coercion runs first.
        /// </summary>
        void OnEncodingChanged(System.Text.Encoding oldValue, System.Text.Encoding newValue) {
        }
        /// <summary>
        /// WPF runs this coercion on every SetValue, SetCurrentValue or CoerceValue, before the
        /// change callback. The lambda assigns the new encoding to Source. If UpdateSourceProperty
        /// returns true, the encoding is read back from Source and becomes the stored value, so the
        /// dependency property matches Source even if Source adjusts what it is given. If it
        /// returns false, the incoming value is stored unchanged and Source is not read back. For
        /// example, setting ASCII when the call returns true stores Source.Encoding after the
        /// write.
        /// </summary>
        object OnEncodingCoerceValue(System.Text.Encoding value) {
            if(UpdateSourceProperty(() =>
            {
                Source.Encoding = value;
            }))
                return Source.Encoding;
            else
                return value;
        }
        /// <summary>
        /// The type converter lets a plain string in XAML become an Encoding instance; the other
        /// properties here are bool, int or string and need no converter.
        /// </summary>
        [
        TypeConverter(typeof(DevExpress.Office.Design.EncodingConverter)),
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentImporterOptionsEncoding")
        ]
        public System.Text.Encoding Encoding {
            // The cast is safe only because the registration declares the property type as
            // Encoding. A value that fails that type check is rejected by SetValue before it is
            // stored.
            get { return (System.Text.Encoding)GetValue(EncodingProperty); }
            set { SetValue(EncodingProperty, value); }
        }
        #endregion
        #region AutoDetectEncoding
        void OnAutoDetectEncodingChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Uses the same write-then-read-back coercion as Encoding, applied to the bool flag.
        /// </summary>
        object OnAutoDetectEncodingCoerceValue(bool value) {
            if(UpdateSourceProperty(() =>
            {
                Source.AutoDetectEncoding = value;
            }))
                return Source.AutoDetectEncoding;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentImporterOptionsAutoDetectEncoding")
        ]
        public bool AutoDetectEncoding {
            get { return (bool)GetValue(AutoDetectEncodingProperty); }
            set { SetValue(AutoDetectEncodingProperty, value); }
        }
        #endregion
        #region ReplaceSpaceWithNonBreakingSpaceInsidePre
        void OnReplaceSpaceWithNonBreakingSpaceInsidePreChanged(bool oldValue, bool newValue) {
        }
        object OnReplaceSpaceWithNonBreakingSpaceInsidePreCoerceValue(bool value) {
            if(UpdateSourceProperty(() =>
            {
                Source.ReplaceSpaceWithNonBreakingSpaceInsidePre = value;
            }))
                return Source.ReplaceSpaceWithNonBreakingSpaceInsidePre;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentImporterOptionsReplaceSpaceWithNonBreakingSpaceInsidePre")
        ]
        public bool ReplaceSpaceWithNonBreakingSpaceInsidePre {
            get { return (bool)GetValue(ReplaceSpaceWithNonBreakingSpaceInsidePreProperty); }
            set { SetValue(ReplaceSpaceWithNonBreakingSpaceInsidePreProperty, value); }
        }
        #endregion
        #region IgnoreMetaCharset
        void OnIgnoreMetaCharsetChanged(bool oldValue, bool newValue) {
        }
        object OnIgnoreMetaCharsetCoerceValue(bool value) {
            if(UpdateSourceProperty(() =>
            {
                Source.IgnoreMetaCharset = value;
            }))
                return Source.IgnoreMetaCharset;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentImporterOptionsIgnoreMetaCharset")
        ]
        public bool IgnoreMetaCharset {
            get { return (bool)GetValue(IgnoreMetaCharsetProperty); }
            set { SetValue(IgnoreMetaCharsetProperty, value); }
        }
        #endregion
        #region IgnoreFloatProperty
        void OnIgnoreFloatPropertyChanged(bool oldValue, bool newValue) {
        }
        object OnIgnoreFloatPropertyCoerceValue(bool value) {
            if(UpdateSourceProperty(() =>
            {
                Source.IgnoreFloatProperty = value;
            }))
                return Source.IgnoreFloatProperty;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentImporterOptionsIgnoreFloatProperty")
        ]
        public bool IgnoreFloatProperty {
            get { return (bool)GetValue(IgnoreFloatPropertyProperty); }
            set { SetValue(IgnoreFloatPropertyProperty, value); }
        }
        #endregion
        #region AsyncImageLoading
        void OnAsyncImageLoadingChanged(bool oldValue, bool newValue) {
        }
        object OnAsyncImageLoadingCoerceValue(bool value) {
            if(UpdateSourceProperty(() =>
            {
                Source.AsyncImageLoading = value;
            }))
                return Source.AsyncImageLoading;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentImporterOptionsAsyncImageLoading")
        ]
        public bool AsyncImageLoading {
            get { return (bool)GetValue(AsyncImageLoadingProperty); }
            set { SetValue(AsyncImageLoadingProperty, value); }
        }
        #endregion
        #region FontScalingDpiValue
        void OnFontScalingDpiValueChanged(int oldValue, int newValue) {
        }
        object OnFontScalingDpiValueCoerceValue(int value) {
            // No range check is made here: any int, including the default of -1, goes to Source as
            // it is. Source's own value is then read back if UpdateSourceProperty returns true.
            if(UpdateSourceProperty(() =>
            {
                Source.FontScalingDpiValue = value;
            }))
                return Source.FontScalingDpiValue;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentImporterOptionsFontScalingDpiValue")
        ]
        public int FontScalingDpiValue {
            get { return (int)GetValue(FontScalingDpiValueProperty); }
            set { SetValue(FontScalingDpiValueProperty, value); }
        }
        #endregion
        #region SourceUri
        void OnSourceUriChanged(string oldValue, string newValue) {
        }
        object OnSourceUriCoerceValue(string value) {
            // Nothing here checks for null or validates the format. A null or empty string is
            // handed to Source as given, and whatever Source then holds is what this property
            // reports.
            if(UpdateSourceProperty(() =>
            {
                Source.SourceUri = value;
            }))
                return Source.SourceUri;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHtmlDocumentImporterOptionsSourceUri")
        ]
        public string SourceUri {
            get { return (string)GetValue(SourceUriProperty); }
            set { SetValue(SourceUriProperty, value); }
        }
        #endregion
        /// <summary>
        /// Copies every dependency property value onto Source, for example when Source has been
        /// replaced and must match this object. The writes sit between BeginUpdate and EndUpdate,
        /// so any batching Source does covers all eight of them. When you add a property, add its
        /// assignment here and in UpdateOwnProperties as well.
        /// </summary>
        protected override void UpdateSourceProperties() {
            Source.BeginUpdate();
            Source.Encoding = Encoding;
            Source.AutoDetectEncoding = AutoDetectEncoding;
            Source.ReplaceSpaceWithNonBreakingSpaceInsidePre = ReplaceSpaceWithNonBreakingSpaceInsidePre;
            Source.IgnoreMetaCharset = IgnoreMetaCharset;
            Source.IgnoreFloatProperty = IgnoreFloatProperty;
            Source.AsyncImageLoading = AsyncImageLoading;
            Source.FontScalingDpiValue = FontScalingDpiValue;
            Source.SourceUri = SourceUri;
            Source.EndUpdate();
        }
        /// <summary>
        /// This is the reverse of UpdateSourceProperties: it loads Source's current values into the
        /// dependency properties. It handles the same eight properties in the same order, and that
        /// set must stay in step with the assignments above.
        /// </summary>
        protected override void UpdateOwnProperties() {
            SetPropertyValue(EncodingProperty, Source.Encoding);
            SetPropertyValue(AutoDetectEncodingProperty, Source.AutoDetectEncoding);
            SetPropertyValue(ReplaceSpaceWithNonBreakingSpaceInsidePreProperty, Source.ReplaceSpaceWithNonBreakingSpaceInsidePre);
            SetPropertyValue(IgnoreMetaCharsetProperty, Source.IgnoreMetaCharset);
            SetPropertyValue(IgnoreFloatPropertyProperty, Source.IgnoreFloatProperty);
            SetPropertyValue(AsyncImageLoadingProperty, Source.AsyncImageLoading);
            SetPropertyValue(FontScalingDpiValueProperty, Source.FontScalingDpiValue);
            SetPropertyValue(SourceUriProperty, Source.SourceUri);
        }
        /// <summary>
        /// Freezable needs this factory to build copies such as Clone. It returns a fresh instance
        /// that carries only the registered defaults; WPF then copies the property values onto it.
        /// </summary>
        protected override Freezable CreateInstanceCore() {
            return new DXRichEditHtmlDocumentImporterOptions();
        }
        #region Dependency Properties
        /// <summary>
        /// Each registration supplies a default, a change callback and a coerce callback. The
        /// lambdas cast the sender back to this class, so these properties only work on instances
        /// of it. The Encoding default is UTF8.
        /// </summary>
        public static readonly DependencyProperty EncodingProperty =
                    DependencyProperty.Register("Encoding", typeof(System.Text.Encoding), typeof(DXRichEditHtmlDocumentImporterOptions),
                        new FrameworkPropertyMetadata(System.Text.Encoding.UTF8, (d, e) => ((DXRichEditHtmlDocumentImporterOptions)d).OnEncodingChanged((System.Text.Encoding)e.OldValue, (System.Text.Encoding)e.NewValue),
                        (d, v) => ((DXRichEditHtmlDocumentImporterOptions)d).OnEncodingCoerceValue((System.Text.Encoding)v)));
        /// <summary>
        /// The default is true, so on a new instance AutoDetectEncoding starts out enabled.
        /// </summary>
        public static readonly DependencyProperty AutoDetectEncodingProperty =
                    DependencyProperty.Register("AutoDetectEncoding", typeof(bool), typeof(DXRichEditHtmlDocumentImporterOptions),
                        new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHtmlDocumentImporterOptions)d).OnAutoDetectEncodingChanged((bool)e.OldValue, (bool)e.NewValue),
                        (d, v) => ((DXRichEditHtmlDocumentImporterOptions)d).OnAutoDetectEncodingCoerceValue((bool)v)));
        /// <summary>
        /// ReplaceSpaceWithNonBreakingSpaceInsidePre, IgnoreMetaCharset and IgnoreFloatProperty all
        /// default to false.
        /// </summary>
        public static readonly DependencyProperty ReplaceSpaceWithNonBreakingSpaceInsidePreProperty =
                    DependencyProperty.Register("ReplaceSpaceWithNonBreakingSpaceInsidePre", typeof(bool), typeof(DXRichEditHtmlDocumentImporterOptions),
                        new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditHtmlDocumentImporterOptions)d).OnReplaceSpaceWithNonBreakingSpaceInsidePreChanged((bool)e.OldValue, (bool)e.NewValue),
                        (d, v) => ((DXRichEditHtmlDocumentImporterOptions)d).OnReplaceSpaceWithNonBreakingSpaceInsidePreCoerceValue((bool)v)));
        public static readonly DependencyProperty IgnoreMetaCharsetProperty =
                    DependencyProperty.Register("IgnoreMetaCharset", typeof(bool), typeof(DXRichEditHtmlDocumentImporterOptions),
                        new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditHtmlDocumentImporterOptions)d).OnIgnoreMetaCharsetChanged((bool)e.OldValue, (bool)e.NewValue),
                        (d, v) => ((DXRichEditHtmlDocumentImporterOptions)d).OnIgnoreMetaCharsetCoerceValue((bool)v)));
        public static readonly DependencyProperty IgnoreFloatPropertyProperty =
                    DependencyProperty.Register("IgnoreFloatProperty", typeof(bool), typeof(DXRichEditHtmlDocumentImporterOptions),
                        new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditHtmlDocumentImporterOptions)d).OnIgnoreFloatPropertyChanged((bool)e.OldValue, (bool)e.NewValue),
                        (d, v) => ((DXRichEditHtmlDocumentImporterOptions)d).OnIgnoreFloatPropertyCoerceValue((bool)v)));
        /// <summary>
        /// The default is true, so AsyncImageLoading starts out enabled.
        /// </summary>
        public static readonly DependencyProperty AsyncImageLoadingProperty =
                    DependencyProperty.Register("AsyncImageLoading", typeof(bool), typeof(DXRichEditHtmlDocumentImporterOptions),
                        new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHtmlDocumentImporterOptions)d).OnAsyncImageLoadingChanged((bool)e.OldValue, (bool)e.NewValue),
                        (d, v) => ((DXRichEditHtmlDocumentImporterOptions)d).OnAsyncImageLoadingCoerceValue((bool)v)));
        /// <summary>
        /// The default is -1, and it is stored and passed to Source without any interpretation in
        /// this class.
        /// </summary>
        public static readonly DependencyProperty FontScalingDpiValueProperty =
                    DependencyProperty.Register("FontScalingDpiValue", typeof(int), typeof(DXRichEditHtmlDocumentImporterOptions),
                        new FrameworkPropertyMetadata(-1, (d, e) => ((DXRichEditHtmlDocumentImporterOptions)d).OnFontScalingDpiValueChanged((int)e.OldValue, (int)e.NewValue),
                        (d, v) => ((DXRichEditHtmlDocumentImporterOptions)d).OnFontScalingDpiValueCoerceValue((int)v)));
        /// <summary>
        /// The default is an empty string, not null, so the getter returns a non-null string until
        /// a caller sets null explicitly.
        /// </summary>
        public static readonly DependencyProperty SourceUriProperty =
                    DependencyProperty.Register("SourceUri", typeof(string), typeof(DXRichEditHtmlDocumentImporterOptions),
                        new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditHtmlDocumentImporterOptions)d).OnSourceUriChanged((string)e.OldValue, (string)e.NewValue),
                        (d, v) => ((DXRichEditHtmlDocumentImporterOptions)d).OnSourceUriCoerceValue((string)v)));
        #endregion
    }
}
