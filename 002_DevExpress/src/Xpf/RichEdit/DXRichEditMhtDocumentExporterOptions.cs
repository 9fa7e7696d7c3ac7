/*
 * Exposes the settings of an MHT document exporter as WPF dependency properties that can be set in
 * XAML, bound and styled, and keeps them in step with the wrapped exporter options object held in
 * Source. Each of the 24 settings has a registered DependencyProperty with a default value, a CLR
 * wrapper over GetValue and SetValue, a change callback, and a coerce callback that pushes a newly
 * set value into Source and can read it back. Two bulk methods copy the whole set in either
 * direction: UpdateSourceProperties writes every wrapper value into Source between BeginUpdate and
 * EndUpdate, and UpdateOwnProperties reloads every dependency property from Source. Because the
 * class overrides Freezable.CreateInstanceCore, it is a Freezable, and that override supplies the
 * blank instance that cloning starts from.
 */
using System.Windows;
namespace DevExpress.Xpf.RichEdit {
    /// <summary>
    /// The generic argument names the wrapped options type for the base class, yet the coerce and
    /// bulk-copy methods cast Source to HtmlDocumentExporterOptions or DocumentExporterOptions, so
    /// a Source that is neither throws InvalidCastException at the first such cast.
    /// </summary>
    public class DXRichEditMhtDocumentExporterOptions : DXRichEditOptionsBase<DevExpress.XtraRichEdit.Export.MhtDocumentExporterOptions> {
        /// <summary>
        /// CreateInstanceCore relies on this parameterless constructor; all state lives in the
        /// dependency properties registered at the end of the class, and each starts at its
        /// metadata default.
        /// </summary>
        public DXRichEditMhtDocumentExporterOptions() {
        }
        private void OnHtmlNumberingListExportFormatChanged(DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat oldValue, DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat newValue) {
        }
        /// <summary>
        /// WPF calls this coerce callback, wired in the HtmlNumberingListExportFormatProperty
        /// metadata, when the property is set and before the change callback. It forwards the
        /// requested value to Source. When UpdateSourceProperty returns true, it returns what
        /// Source holds afterwards, so the dependency property keeps Source's value, which can
        /// differ from the request if Source adjusts it. On false it keeps the requested value.
        /// Every other coerce method in the class has this same shape and differs only in the
        /// property and cast.
        /// </summary>
        private object OnHtmlNumberingListExportFormatCoerceValue(DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat value) {
            // The assignment is passed as a lambda, so UpdateSourceProperty, not this method,
            // controls when and whether it runs; the cast selects the property declared on
            // HtmlDocumentExporterOptions.
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).HtmlNumberingListExportFormat = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).HtmlNumberingListExportFormat;
            // Reached when UpdateSourceProperty returns false: Source is not read back and the
            // requested value is accepted as is, so setting HtmlFormat leaves the property at
            // HtmlFormat whatever Source now holds.
            return value;
        }
        /// <summary>
        /// The wrapper only reads and writes the dependency property: setting it goes through
        /// SetValue, which runs the coerce method above and so reaches Source, and reading returns
        /// the coerced effective value rather than the raw value that was set.
        /// </summary>
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsHtmlNumberingListExportFormat")]
        public DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat HtmlNumberingListExportFormat {
            // GetValue returns object, so the cast unboxes the enum; the registration fixes the
            // property type, so the stored value is always of this enum type.
            get { return (DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat)GetValue(HtmlNumberingListExportFormatProperty); }
            set { SetValue(HtmlNumberingListExportFormatProperty, value); }
        }
        private void OnCssPropertiesExportTypeChanged(DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType oldValue, DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType newValue) {
        }
        /// <summary>
        /// Same forward-and-read-back rule as the numbering format: from the default Style, a set
        /// accepted by UpdateSourceProperty leaves this property equal to
        /// Source.CssPropertiesExportType after the assignment.
        /// </summary>
        private object OnCssPropertiesExportTypeCoerceValue(DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).CssPropertiesExportType = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).CssPropertiesExportType;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsCssPropertiesExportType")]
        public DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType CssPropertiesExportType {
            // Unboxes the stored CssPropertiesExportType; until something sets it, this returns
            // the Style default from the registration.
            get { return (DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType)GetValue(CssPropertiesExportTypeProperty); }
            set { SetValue(CssPropertiesExportTypeProperty, value); }
        }
        private void OnUriExportTypeChanged(DevExpress.XtraRichEdit.Export.Html.UriExportType oldValue, DevExpress.XtraRichEdit.Export.Html.UriExportType newValue) {
        }
        /// <summary>
        /// Pushes the URI export type into Source; only this one property is written, while the
        /// other 23 stay as they are in Source until their own set or a call to
        /// UpdateSourceProperties.
        /// </summary>
        private object OnUriExportTypeCoerceValue(DevExpress.XtraRichEdit.Export.Html.UriExportType value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UriExportType = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UriExportType;
            return value;
        }
        /// <summary>
        /// Starts at Relative, the default given in UriExportTypeProperty metadata.
        /// </summary>
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsUriExportType")]
        public DevExpress.XtraRichEdit.Export.Html.UriExportType UriExportType {
            get { return (DevExpress.XtraRichEdit.Export.Html.UriExportType)GetValue(UriExportTypeProperty); }
            set { SetValue(UriExportTypeProperty, value); }
        }
        private void OnExportRootTagChanged(DevExpress.XtraRichEdit.Export.Html.ExportRootTag oldValue, DevExpress.XtraRichEdit.Export.Html.ExportRootTag newValue) {
        }
        /// <summary>
        /// If Source ends up holding a value equal to the one the property already had, WPF sees no
        /// change in the effective value and does not call OnExportRootTagChanged.
        /// </summary>
        private object OnExportRootTagCoerceValue(DevExpress.XtraRichEdit.Export.Html.ExportRootTag value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportRootTag = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportRootTag;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsExportRootTag")]
        public DevExpress.XtraRichEdit.Export.Html.ExportRootTag ExportRootTag {
            // Starts at Html, the default given in ExportRootTagProperty metadata.
            get { return (DevExpress.XtraRichEdit.Export.Html.ExportRootTag)GetValue(ExportRootTagProperty); }
            set { SetValue(ExportRootTagProperty, value); }
        }
        private void OnExportImageSizeChanged(DevExpress.XtraRichEdit.Export.Html.ExportImageSize oldValue, DevExpress.XtraRichEdit.Export.Html.ExportImageSize newValue) {
        }
        /// <summary>
        /// The metadata lambda has already unboxed the incoming object to ExportImageSize before
        /// this call; the object return type boxes the chosen value again for WPF.
        /// </summary>
        private object OnExportImageSizeCoerceValue(DevExpress.XtraRichEdit.Export.Html.ExportImageSize value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportImageSize = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportImageSize;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsExportImageSize")]
        public DevExpress.XtraRichEdit.Export.Html.ExportImageSize ExportImageSize {
            // Starts at Auto, the default given in ExportImageSizeProperty metadata.
            get { return (DevExpress.XtraRichEdit.Export.Html.ExportImageSize)GetValue(ExportImageSizeProperty); }
            set { SetValue(ExportImageSizeProperty, value); }
        }
        private void OnKeepExternalImageSizeChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// For bool settings the read-back matters too: if UpdateSourceProperty returns true and
        /// Source keeps false after true was requested, the property stays false.
        /// </summary>
        private object OnKeepExternalImageSizeCoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).KeepExternalImageSize = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).KeepExternalImageSize;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsKeepExternalImageSize")]
        public bool KeepExternalImageSize {
            // Unboxes the stored bool; starts at false per KeepExternalImageSizeProperty.
            get { return (bool)GetValue(KeepExternalImageSizeProperty); }
            set { SetValue(KeepExternalImageSizeProperty, value); }
        }
        private void OnKeepLineSpacingChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Default is true, so a new instance reports true here until a set or UpdateOwnProperties
        /// changes it, even before Source has been written.
        /// </summary>
        private object OnKeepLineSpacingCoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).KeepLineSpacing = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).KeepLineSpacing;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsKeepLineSpacing")]
        public bool KeepLineSpacing {
            // Unboxes the stored bool; the registration makes true the value seen before any set.
            get { return (bool)GetValue(KeepLineSpacingProperty); }
            set { SetValue(KeepLineSpacingProperty, value); }
        }
        private void OnEncodingChanged(System.Text.Encoding oldValue, System.Text.Encoding newValue) {
        }
        /// <summary>
        /// Unlike the enum, bool and int settings, this one can receive null, and the lambda hands
        /// null straight to Source.Encoding; the value read back, if any, is whatever Source then
        /// reports.
        /// </summary>
        private object OnEncodingCoerceValue(System.Text.Encoding value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).Encoding = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).Encoding;
            return value;
        }
        /// <summary>
        /// The TypeConverter attribute lets XAML and property grids turn a text value into an
        /// Encoding through the named converter instead of needing an Encoding object in markup.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(DevExpress.Office.Design.EncodingConverter))]
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsEncoding")]
        public System.Text.Encoding Encoding {
            // The cast is a reference conversion, not an unboxing, so a stored null comes back as
            // null.
            get { return (System.Text.Encoding)GetValue(EncodingProperty); }
            set { SetValue(EncodingProperty, value); }
        }
        private void OnDefaultCharacterPropertiesExportToCssChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Forwards the flag to Source.DefaultCharacterPropertiesExportToCss and, on a true result
        /// from UpdateSourceProperty, keeps Source's value; the default here is true.
        /// </summary>
        private object OnDefaultCharacterPropertiesExportToCssCoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).DefaultCharacterPropertiesExportToCss = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).DefaultCharacterPropertiesExportToCss;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsDefaultCharacterPropertiesExportToCss")]
        public bool DefaultCharacterPropertiesExportToCss {
            // Unboxes the stored bool; true until set otherwise.
            get { return (bool)GetValue(DefaultCharacterPropertiesExportToCssProperty); }
            set { SetValue(DefaultCharacterPropertiesExportToCssProperty, value); }
        }
        private void OnTabMarkerChanged(string oldValue, string newValue) {
        }
        /// <summary>
        /// String setting: the default is a single tab character per TabMarkerProperty, and null or
        /// empty strings are forwarded to Source like any other value.
        /// </summary>
        private object OnTabMarkerCoerceValue(string value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).TabMarker = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).TabMarker;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsTabMarker")]
        public string TabMarker {
            // Reference cast, so null is returned as null if null was set and kept.
            get { return (string)GetValue(TabMarkerProperty); }
            set { SetValue(TabMarkerProperty, value); }
        }
        private void OnFontUnitChanged(DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit oldValue, DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit newValue) {
        }
        /// <summary>
        /// Forwards the font unit enum to Source; the default is Point.
        /// </summary>
        private object OnFontUnitCoerceValue(DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FontUnit = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FontUnit;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsFontUnit")]
        public DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit FontUnit {
            // Unboxes the stored HtmlFontUnit; Point until set.
            get { return (DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit)GetValue(FontUnitProperty); }
            set { SetValue(FontUnitProperty, value); }
        }
        private void OnUnderlineTocHyperlinksChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Forwards the flag to Source.UnderlineTocHyperlinks; the default is true.
        /// </summary>
        private object OnUnderlineTocHyperlinksCoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UnderlineTocHyperlinks = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UnderlineTocHyperlinks;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsUnderlineTocHyperlinks")]
        public bool UnderlineTocHyperlinks {
            // Unboxes the stored bool; true until set.
            get { return (bool)GetValue(UnderlineTocHyperlinksProperty); }
            set { SetValue(UnderlineTocHyperlinksProperty, value); }
        }
        private void OnOverrideImageResolutionChanged(int oldValue, int newValue) {
        }
        /// <summary>
        /// The int is forwarded with no range check in this class; any limit is up to Source. When
        /// UpdateSourceProperty returns true, the read-back value is what the property keeps, so if
        /// 150 is set and Source reports 150, the property holds 150.
        /// </summary>
        private object OnOverrideImageResolutionCoerceValue(int value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).OverrideImageResolution = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).OverrideImageResolution;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsOverrideImageResolution")]
        public int OverrideImageResolution {
            // Unboxes the stored int; a new instance returns 96, the default from
            // OverrideImageResolutionProperty.
            get { return (int)GetValue(OverrideImageResolutionProperty); }
            set { SetValue(OverrideImageResolutionProperty, value); }
        }
        private void OnFootNoteNumberStringFormatChanged(string oldValue, string newValue) {
        }
        /// <summary>
        /// Forwards the footnote number format string to Source; the default is string.Empty, and
        /// null is passed through unchanged.
        /// </summary>
        private object OnFootNoteNumberStringFormatCoerceValue(string value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FootNoteNumberStringFormat = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FootNoteNumberStringFormat;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsFootNoteNumberStringFormat")]
        public string FootNoteNumberStringFormat {
            // Reference cast; returns string.Empty until set.
            get { return (string)GetValue(FootNoteNumberStringFormatProperty); }
            set { SetValue(FootNoteNumberStringFormatProperty, value); }
        }
        private void OnEndNoteNumberStringFormatChanged(string oldValue, string newValue) {
        }
        /// <summary>
        /// Same shape as the footnote format above, writing Source.EndNoteNumberStringFormat
        /// instead.
        /// </summary>
        private object OnEndNoteNumberStringFormatCoerceValue(string value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).EndNoteNumberStringFormat = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).EndNoteNumberStringFormat;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsEndNoteNumberStringFormat")]
        public string EndNoteNumberStringFormat {
            // Reference cast; returns string.Empty until set.
            get { return (string)GetValue(EndNoteNumberStringFormatProperty); }
            set { SetValue(EndNoteNumberStringFormatProperty, value); }
        }
        private void OnFootNoteNamePrefixChanged(string oldValue, string newValue) {
        }
        /// <summary>
        /// Forwards the footnote name prefix to Source; the default is string.Empty.
        /// </summary>
        private object OnFootNoteNamePrefixCoerceValue(string value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FootNoteNamePrefix = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FootNoteNamePrefix;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsFootNoteNamePrefix")]
        public string FootNoteNamePrefix {
            // Reference cast; returns string.Empty until set.
            get { return (string)GetValue(FootNoteNamePrefixProperty); }
            set { SetValue(FootNoteNamePrefixProperty, value); }
        }
        private void OnUseHtml5Changed(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Forwards the flag to Source.UseHtml5; the default is false.
        /// </summary>
        private object OnUseHtml5CoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UseHtml5 = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UseHtml5;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsUseHtml5")]
        public bool UseHtml5 {
            // Unboxes the stored bool; false until set.
            get { return (bool)GetValue(UseHtml5Property); }
            set { SetValue(UseHtml5Property, value); }
        }
        private void OnIgnoreParagraphOutlineLevelChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Forwards the flag to Source.IgnoreParagraphOutlineLevel; the default is false.
        /// </summary>
        private object OnIgnoreParagraphOutlineLevelCoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).IgnoreParagraphOutlineLevel = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).IgnoreParagraphOutlineLevel;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsIgnoreParagraphOutlineLevel")]
        public bool IgnoreParagraphOutlineLevel {
            // Unboxes the stored bool; false until set.
            get { return (bool)GetValue(IgnoreParagraphOutlineLevelProperty); }
            set { SetValue(IgnoreParagraphOutlineLevelProperty, value); }
        }
        private void OnUseFontSubstitutionChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Forwards the flag to Source.UseFontSubstitution; the default is true.
        /// </summary>
        private object OnUseFontSubstitutionCoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UseFontSubstitution = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UseFontSubstitution;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsUseFontSubstitution")]
        public bool UseFontSubstitution {
            // Unboxes the stored bool; true until set.
            get { return (bool)GetValue(UseFontSubstitutionProperty); }
            set { SetValue(UseFontSubstitutionProperty, value); }
        }
        private void OnExportListItemStyleChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Forwards the flag to Source.ExportListItemStyle; the default is true.
        /// </summary>
        private object OnExportListItemStyleCoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportListItemStyle = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportListItemStyle;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsExportListItemStyle")]
        public bool ExportListItemStyle {
            // Unboxes the stored bool; true until set.
            get { return (bool)GetValue(ExportListItemStyleProperty); }
            set { SetValue(ExportListItemStyleProperty, value); }
        }
        private void OnIgnoreHangingIndentOnNumberingListChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// Forwards the flag to Source.IgnoreHangingIndentOnNumberingList; the default is true.
        /// </summary>
        private object OnIgnoreHangingIndentOnNumberingListCoerceValue(bool value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).IgnoreHangingIndentOnNumberingList = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).IgnoreHangingIndentOnNumberingList;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsIgnoreHangingIndentOnNumberingList")]
        public bool IgnoreHangingIndentOnNumberingList {
            // Unboxes the stored bool; true until set.
            get { return (bool)GetValue(IgnoreHangingIndentOnNumberingListProperty); }
            set { SetValue(IgnoreHangingIndentOnNumberingListProperty, value); }
        }
        private void OnEndNoteNamePrefixChanged(string oldValue, string newValue) {
        }
        /// <summary>
        /// Forwards the endnote name prefix to Source; the default is string.Empty.
        /// </summary>
        private object OnEndNoteNamePrefixCoerceValue(string value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).EndNoteNamePrefix = value))
                return ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).EndNoteNamePrefix;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsEndNoteNamePrefix")]
        public string EndNoteNamePrefix {
            // Reference cast; returns string.Empty until set.
            get { return (string)GetValue(EndNoteNamePrefixProperty); }
            set { SetValue(EndNoteNamePrefixProperty, value); }
        }
        private void OnExportedDocumentPropertiesChanged(DevExpress.XtraRichEdit.Export.DocumentPropertyNames oldValue, DevExpress.XtraRichEdit.Export.DocumentPropertyNames newValue) {
        }
        /// <summary>
        /// The default here is DocumentPropertyNames.All, per its registration; whatever value is
        /// set goes to Source unchanged through the lambda.
        /// </summary>
        private object OnExportedDocumentPropertiesCoerceValue(DevExpress.XtraRichEdit.Export.DocumentPropertyNames value) {
            // ExportedDocumentProperties and TargetUri live on the DocumentExporterOptions base,
            // so they are cast to that type rather than to HtmlDocumentExporterOptions.
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.DocumentExporterOptions)Source).ExportedDocumentProperties = value))
                return ((DevExpress.XtraRichEdit.Export.DocumentExporterOptions)Source).ExportedDocumentProperties;
            // Reached when UpdateSourceProperty returns false: the requested DocumentPropertyNames
            // value is kept without reading Source.
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsExportedDocumentProperties")]
        public DevExpress.XtraRichEdit.Export.DocumentPropertyNames ExportedDocumentProperties {
            // Unboxes the stored DocumentPropertyNames; All until set.
            get { return (DevExpress.XtraRichEdit.Export.DocumentPropertyNames)GetValue(ExportedDocumentPropertiesProperty); }
            set { SetValue(ExportedDocumentPropertiesProperty, value); }
        }
        private void OnTargetUriChanged(string oldValue, string newValue) {
        }
        /// <summary>
        /// Write and read-back both use the DocumentExporterOptions cast, so the returned value is
        /// the one the assignment targeted; the default is string.Empty.
        /// </summary>
        private object OnTargetUriCoerceValue(string value) {
            if(UpdateSourceProperty(() => ((DevExpress.XtraRichEdit.Export.DocumentExporterOptions)Source).TargetUri = value))
                return ((DevExpress.XtraRichEdit.Export.DocumentExporterOptions)Source).TargetUri;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditMhtDocumentExporterOptionsTargetUri")]
        public string TargetUri {
            // Reference cast; returns string.Empty until set.
            get { return (string)GetValue(TargetUriProperty); }
            set { SetValue(TargetUriProperty, value); }
        }
        /// <summary>
        /// Copies all 24 current values into Source in one pass, the bulk counterpart of the
        /// per-property coerce methods. Because coerce callbacks do not run for values that were
        /// never set, this is what carries untouched defaults such as the true of KeepLineSpacing
        /// across to Source. Its order matches the registrations and UpdateOwnProperties; a new
        /// setting must be added here and there, or it reaches Source only when set on its own.
        /// </summary>
        protected override void UpdateSourceProperties() {
            // Every assignment sits between this BeginUpdate and the EndUpdate at the end of the
            // method; keep the two calls paired and add new assignments inside them.
            Source.BeginUpdate();
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).HtmlNumberingListExportFormat = HtmlNumberingListExportFormat;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).CssPropertiesExportType = CssPropertiesExportType;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UriExportType = UriExportType;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportRootTag = ExportRootTag;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportImageSize = ExportImageSize;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).KeepExternalImageSize = KeepExternalImageSize;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).KeepLineSpacing = KeepLineSpacing;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).Encoding = Encoding;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).DefaultCharacterPropertiesExportToCss = DefaultCharacterPropertiesExportToCss;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).TabMarker = TabMarker;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FontUnit = FontUnit;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UnderlineTocHyperlinks = UnderlineTocHyperlinks;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).OverrideImageResolution = OverrideImageResolution;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FootNoteNumberStringFormat = FootNoteNumberStringFormat;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).EndNoteNumberStringFormat = EndNoteNumberStringFormat;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FootNoteNamePrefix = FootNoteNamePrefix;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UseHtml5 = UseHtml5;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).IgnoreParagraphOutlineLevel = IgnoreParagraphOutlineLevel;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UseFontSubstitution = UseFontSubstitution;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportListItemStyle = ExportListItemStyle;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).IgnoreHangingIndentOnNumberingList = IgnoreHangingIndentOnNumberingList;
            ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).EndNoteNamePrefix = EndNoteNamePrefix;
            ((DevExpress.XtraRichEdit.Export.DocumentExporterOptions)Source).ExportedDocumentProperties = ExportedDocumentProperties;
            ((DevExpress.XtraRichEdit.Export.DocumentExporterOptions)Source).TargetUri = TargetUri;
            // Closes the bracket opened by BeginUpdate; any assignment added later belongs before
            // this call.
            Source.EndUpdate();
        }
        /// <summary>
        /// Reverse direction: reloads each dependency property from Source through the base helper
        /// SetPropertyValue, in the same order as UpdateSourceProperties, so the wrapper reflects
        /// Source after it has changed outside this class.
        /// </summary>
        protected override void UpdateOwnProperties() {
            // Each line reads one value from Source through the cast for the type that declares
            // it, mirroring the write in UpdateSourceProperties.
            SetPropertyValue(HtmlNumberingListExportFormatProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).HtmlNumberingListExportFormat);
            SetPropertyValue(CssPropertiesExportTypeProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).CssPropertiesExportType);
            SetPropertyValue(UriExportTypeProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UriExportType);
            SetPropertyValue(ExportRootTagProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportRootTag);
            SetPropertyValue(ExportImageSizeProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportImageSize);
            SetPropertyValue(KeepExternalImageSizeProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).KeepExternalImageSize);
            SetPropertyValue(KeepLineSpacingProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).KeepLineSpacing);
            SetPropertyValue(EncodingProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).Encoding);
            SetPropertyValue(DefaultCharacterPropertiesExportToCssProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).DefaultCharacterPropertiesExportToCss);
            SetPropertyValue(TabMarkerProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).TabMarker);
            SetPropertyValue(FontUnitProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FontUnit);
            SetPropertyValue(UnderlineTocHyperlinksProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UnderlineTocHyperlinks);
            // The int is boxed to object for the call.
            SetPropertyValue(OverrideImageResolutionProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).OverrideImageResolution);
            SetPropertyValue(FootNoteNumberStringFormatProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FootNoteNumberStringFormat);
            SetPropertyValue(EndNoteNumberStringFormatProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).EndNoteNumberStringFormat);
            SetPropertyValue(FootNoteNamePrefixProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).FootNoteNamePrefix);
            SetPropertyValue(UseHtml5Property, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UseHtml5);
            SetPropertyValue(IgnoreParagraphOutlineLevelProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).IgnoreParagraphOutlineLevel);
            SetPropertyValue(UseFontSubstitutionProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).UseFontSubstitution);
            SetPropertyValue(ExportListItemStyleProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).ExportListItemStyle);
            SetPropertyValue(IgnoreHangingIndentOnNumberingListProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).IgnoreHangingIndentOnNumberingList);
            SetPropertyValue(EndNoteNamePrefixProperty, ((DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions)Source).EndNoteNamePrefix);
            // The last two use the DocumentExporterOptions cast, as their coerce methods do.
            SetPropertyValue(ExportedDocumentPropertiesProperty, ((DevExpress.XtraRichEdit.Export.DocumentExporterOptions)Source).ExportedDocumentProperties);
            SetPropertyValue(TargetUriProperty, ((DevExpress.XtraRichEdit.Export.DocumentExporterOptions)Source).TargetUri);
        }
        /// <summary>
        /// Freezable cloning calls this to get a blank instance of the concrete type before copying
        /// property values into it, so clones are DXRichEditMhtDocumentExporterOptions rather than
        /// a base type.
        /// </summary>
        protected override Freezable CreateInstanceCore() {
            // Uses the parameterless constructor; the new object starts with every property at its
            // registered default.
            return new DXRichEditMhtDocumentExporterOptions();
        }
        /// <summary>
        /// Registers the property with the default HtmlFormat, a change callback and a coerce
        /// callback. The lambdas cast d to this class, which holds because the owner type is this
        /// class, and unbox the values for the typed handlers. The name string must match the
        /// wrapper property, since XAML and bindings find the property by that name. WPF does not
        /// coerce the default value when it is first read, so a new instance reports HtmlFormat
        /// without having written it into Source.
        /// </summary>
        public static readonly DependencyProperty HtmlNumberingListExportFormatProperty =
            DependencyProperty.Register("HtmlNumberingListExportFormat", typeof(DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat.HtmlFormat,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnHtmlNumberingListExportFormatChanged((DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat)e.OldValue, (DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnHtmlNumberingListExportFormatCoerceValue((DevExpress.XtraRichEdit.Export.Html.HtmlNumberingListExportFormat)v)));
        /// <summary>
        /// Default Style; the coerce lambda unboxes the incoming object before the typed coerce
        /// method sees it.
        /// </summary>
        public static readonly DependencyProperty CssPropertiesExportTypeProperty =
            DependencyProperty.Register("CssPropertiesExportType", typeof(DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType.Style,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnCssPropertiesExportTypeChanged((DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType)e.OldValue, (DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnCssPropertiesExportTypeCoerceValue((DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType)v)));
        /// <summary>
        /// Default Relative; the change lambda passes e.OldValue and e.NewValue after unboxing, and
        /// WPF calls it only when the coerced value differs from the previous one.
        /// </summary>
        public static readonly DependencyProperty UriExportTypeProperty =
            DependencyProperty.Register("UriExportType", typeof(DevExpress.XtraRichEdit.Export.Html.UriExportType), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.Export.Html.UriExportType.Relative,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnUriExportTypeChanged((DevExpress.XtraRichEdit.Export.Html.UriExportType)e.OldValue, (DevExpress.XtraRichEdit.Export.Html.UriExportType)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnUriExportTypeCoerceValue((DevExpress.XtraRichEdit.Export.Html.UriExportType)v)));
        /// <summary>
        /// Default Html for the root tag.
        /// </summary>
        public static readonly DependencyProperty ExportRootTagProperty =
            DependencyProperty.Register("ExportRootTag", typeof(DevExpress.XtraRichEdit.Export.Html.ExportRootTag), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.Export.Html.ExportRootTag.Html,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnExportRootTagChanged((DevExpress.XtraRichEdit.Export.Html.ExportRootTag)e.OldValue, (DevExpress.XtraRichEdit.Export.Html.ExportRootTag)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnExportRootTagCoerceValue((DevExpress.XtraRichEdit.Export.Html.ExportRootTag)v)));
        /// <summary>
        /// Default Auto for the image size.
        /// </summary>
        public static readonly DependencyProperty ExportImageSizeProperty =
            DependencyProperty.Register("ExportImageSize", typeof(DevExpress.XtraRichEdit.Export.Html.ExportImageSize), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.Export.Html.ExportImageSize.Auto,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnExportImageSizeChanged((DevExpress.XtraRichEdit.Export.Html.ExportImageSize)e.OldValue, (DevExpress.XtraRichEdit.Export.Html.ExportImageSize)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnExportImageSizeCoerceValue((DevExpress.XtraRichEdit.Export.Html.ExportImageSize)v)));
        /// <summary>
        /// Default false; the bool callbacks unbox both old and new values.
        /// </summary>
        public static readonly DependencyProperty KeepExternalImageSizeProperty =
            DependencyProperty.Register("KeepExternalImageSize", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(false,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnKeepExternalImageSizeChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnKeepExternalImageSizeCoerceValue((bool)v)));
        /// <summary>
        /// Default true, so KeepLineSpacing starts enabled.
        /// </summary>
        public static readonly DependencyProperty KeepLineSpacingProperty =
            DependencyProperty.Register("KeepLineSpacing", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(true,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnKeepLineSpacingChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnKeepLineSpacingCoerceValue((bool)v)));
        /// <summary>
        /// The default Encoding.UTF8 is one shared static instance, returned by every object of
        /// this class that has not set its own value.
        /// </summary>
        public static readonly DependencyProperty EncodingProperty =
            DependencyProperty.Register("Encoding", typeof(System.Text.Encoding), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(System.Text.Encoding.UTF8,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnEncodingChanged((System.Text.Encoding)e.OldValue, (System.Text.Encoding)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnEncodingCoerceValue((System.Text.Encoding)v)));
        /// <summary>
        /// Default true for exporting default character properties to CSS.
        /// </summary>
        public static readonly DependencyProperty DefaultCharacterPropertiesExportToCssProperty =
            DependencyProperty.Register("DefaultCharacterPropertiesExportToCss", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(true,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnDefaultCharacterPropertiesExportToCssChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnDefaultCharacterPropertiesExportToCssCoerceValue((bool)v)));
        /// <summary>
        /// Default is a string holding one tab character.
        /// </summary>
        public static readonly DependencyProperty TabMarkerProperty =
            DependencyProperty.Register("TabMarker", typeof(string), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata("\t",
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnTabMarkerChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnTabMarkerCoerceValue((string)v)));
        /// <summary>
        /// Default Point for the font unit.
        /// </summary>
        public static readonly DependencyProperty FontUnitProperty =
            DependencyProperty.Register("FontUnit", typeof(DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit.Point,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnFontUnitChanged((DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit)e.OldValue, (DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnFontUnitCoerceValue((DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit)v)));
        /// <summary>
        /// Default true for underlining TOC hyperlinks.
        /// </summary>
        public static readonly DependencyProperty UnderlineTocHyperlinksProperty =
            DependencyProperty.Register("UnderlineTocHyperlinks", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(true,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnUnderlineTocHyperlinksChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnUnderlineTocHyperlinksCoerceValue((bool)v)));
        /// <summary>
        /// Default 96; the int callbacks unbox old, new and incoming values.
        /// </summary>
        public static readonly DependencyProperty OverrideImageResolutionProperty =
            DependencyProperty.Register("OverrideImageResolution", typeof(int), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(96,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnOverrideImageResolutionChanged((int)e.OldValue, (int)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnOverrideImageResolutionCoerceValue((int)v)));
        /// <summary>
        /// Default string.Empty; the string callbacks use reference casts, so null passes through
        /// them.
        /// </summary>
        public static readonly DependencyProperty FootNoteNumberStringFormatProperty =
            DependencyProperty.Register("FootNoteNumberStringFormat", typeof(string), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnFootNoteNumberStringFormatChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnFootNoteNumberStringFormatCoerceValue((string)v)));
        /// <summary>
        /// Default string.Empty for the endnote number format.
        /// </summary>
        public static readonly DependencyProperty EndNoteNumberStringFormatProperty =
            DependencyProperty.Register("EndNoteNumberStringFormat", typeof(string), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnEndNoteNumberStringFormatChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnEndNoteNumberStringFormatCoerceValue((string)v)));
        /// <summary>
        /// Default string.Empty for the footnote name prefix.
        /// </summary>
        public static readonly DependencyProperty FootNoteNamePrefixProperty =
            DependencyProperty.Register("FootNoteNamePrefix", typeof(string), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnFootNoteNamePrefixChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnFootNoteNamePrefixCoerceValue((string)v)));
        /// <summary>
        /// Default false, so UseHtml5 starts off.
        /// </summary>
        public static readonly DependencyProperty UseHtml5Property =
            DependencyProperty.Register("UseHtml5", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(false,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnUseHtml5Changed((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnUseHtml5CoerceValue((bool)v)));
        /// <summary>
        /// Default false for ignoring paragraph outline levels.
        /// </summary>
        public static readonly DependencyProperty IgnoreParagraphOutlineLevelProperty =
            DependencyProperty.Register("IgnoreParagraphOutlineLevel", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(false,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnIgnoreParagraphOutlineLevelChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnIgnoreParagraphOutlineLevelCoerceValue((bool)v)));
        /// <summary>
        /// Default true for font substitution.
        /// </summary>
        public static readonly DependencyProperty UseFontSubstitutionProperty =
            DependencyProperty.Register("UseFontSubstitution", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(true,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnUseFontSubstitutionChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnUseFontSubstitutionCoerceValue((bool)v)));
        /// <summary>
        /// Default true for exporting list item style.
        /// </summary>
        public static readonly DependencyProperty ExportListItemStyleProperty =
            DependencyProperty.Register("ExportListItemStyle", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(true,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnExportListItemStyleChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnExportListItemStyleCoerceValue((bool)v)));
        /// <summary>
        /// Default true for ignoring hanging indents on numbering lists.
        /// </summary>
        public static readonly DependencyProperty IgnoreHangingIndentOnNumberingListProperty =
            DependencyProperty.Register("IgnoreHangingIndentOnNumberingList", typeof(bool), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(true,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnIgnoreHangingIndentOnNumberingListChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnIgnoreHangingIndentOnNumberingListCoerceValue((bool)v)));
        /// <summary>
        /// Default string.Empty for the endnote name prefix.
        /// </summary>
        public static readonly DependencyProperty EndNoteNamePrefixProperty =
            DependencyProperty.Register("EndNoteNamePrefix", typeof(string), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnEndNoteNamePrefixChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnEndNoteNamePrefixCoerceValue((string)v)));
        /// <summary>
        /// Default DocumentPropertyNames.All; this and TargetUri are the two settings whose coerce
        /// methods target DocumentExporterOptions.
        /// </summary>
        public static readonly DependencyProperty ExportedDocumentPropertiesProperty =
            DependencyProperty.Register("ExportedDocumentProperties", typeof(DevExpress.XtraRichEdit.Export.DocumentPropertyNames), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.Export.DocumentPropertyNames.All,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnExportedDocumentPropertiesChanged((DevExpress.XtraRichEdit.Export.DocumentPropertyNames)e.OldValue, (DevExpress.XtraRichEdit.Export.DocumentPropertyNames)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnExportedDocumentPropertiesCoerceValue((DevExpress.XtraRichEdit.Export.DocumentPropertyNames)v)));
        /// <summary>
        /// Default string.Empty for the target URI, the last of the 24 registrations, in the same
        /// order as the bulk-copy methods.
        /// </summary>
        public static readonly DependencyProperty TargetUriProperty =
            DependencyProperty.Register("TargetUri", typeof(string), typeof(DXRichEditMhtDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty,
                    (d, e) => ((DXRichEditMhtDocumentExporterOptions)d).OnTargetUriChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditMhtDocumentExporterOptions)d).OnTargetUriCoerceValue((string)v)));
    }
}
