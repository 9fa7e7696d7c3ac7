/*
 * Exposes the plain-text export settings of a PlainTextDocumentExporterOptions object, held as
 * Source, as thirteen WPF dependency properties so they can be set from XAML or bound. Data moves
 * both ways. Setting a dependency property runs its coerce callback, which writes the value into
 * the matching Source member through UpdateSourceProperty. When that call returns true, the
 * callback adopts the value Source ends up holding. UpdateSourceProperties copies every current
 * value into Source inside one BeginUpdate/EndUpdate bracket, and UpdateOwnProperties copies
 * Source's values back through SetPropertyValue.
 */
using System.Text;
using System.Windows;
using DevExpress.XtraRichEdit.Export.PlainText;
using DevExpress.Utils;
using DevExpress.Office.Design;
using System.ComponentModel;

namespace DevExpress.Xpf.RichEdit {
    using DevExpress.XtraRichEdit.Export;
    /// <summary>
    /// The generic argument fixes the type of Source, so the coerce callbacks and both copy methods
    /// reach PlainTextDocumentExporterOptions members directly, without casts.
    /// </summary>
    public class DXRichEditPlainTextDocumentExporterOptions : DXRichEditOptionsBase<PlainTextDocumentExporterOptions> {
        /// <summary>
        /// Defaults to DXEncoding.Default. Each registration here wires two lambdas that cast the
        /// target object to this class and forward to its instance methods. The coerce lambda is
        /// the one that keeps Source in step.
        /// </summary>
        public static readonly DependencyProperty EncodingProperty =
            DependencyProperty.Register("Encoding", typeof(Encoding), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(DXEncoding.Default, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnEncodingChanged((Encoding)e.OldValue, (Encoding)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnEncodingCoerceValue((Encoding)v)));
        /// <summary>
        /// Defaults to false. WPF does not run a coerce callback for a registered default that was
        /// never set, so an untouched default reaches Source through UpdateSourceProperties rather
        /// than through OnExportHiddenTextCoerceValue.
        /// </summary>
        public static readonly DependencyProperty ExportHiddenTextProperty =
            DependencyProperty.Register("ExportHiddenText", typeof(bool), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnExportHiddenTextChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnExportHiddenTextCoerceValue((bool)v)));
        /// <summary>
        /// Defaults to true. It is the only boolean in this class that starts enabled.
        /// </summary>
        public static readonly DependencyProperty ExportBulletsAndNumberingProperty =
            DependencyProperty.Register("ExportBulletsAndNumbering", typeof(bool), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnExportBulletsAndNumberingChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnExportBulletsAndNumberingCoerceValue((bool)v)));
        /// <summary>
        /// This property, the five string properties after it and TargetUri all default to
        /// string.Empty. A null assigned from code passes the (string) casts in both lambdas and is
        /// handed to Source as it is.
        /// </summary>
        public static readonly DependencyProperty FieldCodeStartMarkerProperty =
            DependencyProperty.Register("FieldCodeStartMarker", typeof(string), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFieldCodeStartMarkerChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFieldCodeStartMarkerCoerceValue((string)v)));
        public static readonly DependencyProperty FieldCodeEndMarkerProperty =
            DependencyProperty.Register("FieldCodeEndMarker", typeof(string), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFieldCodeEndMarkerChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFieldCodeEndMarkerCoerceValue((string)v)));
        public static readonly DependencyProperty FieldResultEndMarkerProperty =
            DependencyProperty.Register("FieldResultEndMarker", typeof(string), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFieldResultEndMarkerChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFieldResultEndMarkerCoerceValue((string)v)));
        public static readonly DependencyProperty FootNoteNumberStringFormatProperty =
            DependencyProperty.Register("FootNoteNumberStringFormat", typeof(string), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFootNoteNumberStringFormatChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFootNoteNumberStringFormatCoerceValue((string)v)));
        public static readonly DependencyProperty EndNoteNumberStringFormatProperty =
            DependencyProperty.Register("EndNoteNumberStringFormat", typeof(string), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnEndNoteNumberStringFormatChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnEndNoteNumberStringFormatCoerceValue((string)v)));
        public static readonly DependencyProperty FootNoteSeparatorProperty =
            DependencyProperty.Register("FootNoteSeparator", typeof(string), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFootNoteSeparatorChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnFootNoteSeparatorCoerceValue((string)v)));
        public static readonly DependencyProperty EndNoteSeparatorProperty =
            DependencyProperty.Register("EndNoteSeparator", typeof(string), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnEndNoteSeparatorChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnEndNoteSeparatorCoerceValue((string)v)));
        /// <summary>
        /// Defaults to ExportFinalParagraphMark.Never. The enum is boxed in the metadata and
        /// unboxed by the casts in the lambdas and in the getter.
        /// </summary>
        public static readonly DependencyProperty ExportFinalParagraphMarkProperty =
            DependencyProperty.Register("ExportFinalParagraphMark", typeof(ExportFinalParagraphMark), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(ExportFinalParagraphMark.Never, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnExportFinalParagraphMarkChanged((ExportFinalParagraphMark)e.OldValue, (ExportFinalParagraphMark)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnExportFinalParagraphMarkCoerceValue((ExportFinalParagraphMark)v)));
        /// <summary>
        /// Defaults to DocumentPropertyNames.All.
        /// </summary>
        public static readonly DependencyProperty ExportedDocumentPropertiesProperty =
            DependencyProperty.Register("ExportedDocumentProperties", typeof(DocumentPropertyNames), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(DocumentPropertyNames.All, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnExportedDocumentPropertiesChanged((DocumentPropertyNames)e.OldValue, (DocumentPropertyNames)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnExportedDocumentPropertiesCoerceValue((DocumentPropertyNames)v)));
        /// <summary>
        /// Defaults to string.Empty, like the marker, format and separator strings above.
        /// </summary>
        public static readonly DependencyProperty TargetUriProperty =
            DependencyProperty.Register("TargetUri", typeof(string), typeof(DXRichEditPlainTextDocumentExporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnTargetUriChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentExporterOptions)d).OnTargetUriCoerceValue((string)v)));

        #region Properties
        void OnEncodingChanged(Encoding oldValue, Encoding newValue) { }
        /// <summary>
        /// Coercion is where Source gets updated. The lambda assigns the requested encoding to
        /// Source.Encoding inside UpdateSourceProperty. When that call returns true, the encoding
        /// read back from Source becomes the effective value, so the dependency property mirrors
        /// whatever Source kept. When it returns false, the requested value passes through
        /// unchanged and Source is not read here.
        /// </summary>
        object OnEncodingCoerceValue(Encoding value) {
            if (UpdateSourceProperty(() => { Source.Encoding = value; }))
                return Source.Encoding;
            return value;
        }
        /// <summary>
        /// EncodingConverter lets XAML and other TypeConverter-aware callers turn a text attribute
        /// value into an Encoding for this property.
        /// </summary>
        [TypeConverter(typeof(EncodingConverter)), DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsEncoding")]
        public Encoding Encoding {
            // Returns the effective, coerced value, which can differ from the value last passed to
            // the setter if Source adjusted it.
            get { return (Encoding)GetValue(EncodingProperty); }
            set { SetValue(EncodingProperty, value); }
        }
        void OnExportHiddenTextChanged(bool oldValue, bool newValue) { }
        /// <summary>
        /// Example: ExportHiddenText = true calls SetValue. WPF then calls this method with true,
        /// and the lambda sets Source.ExportHiddenText = true. If UpdateSourceProperty returns
        /// true, the property takes Source.ExportHiddenText back as its value, which stays true
        /// unless Source changed it.
        /// </summary>
        object OnExportHiddenTextCoerceValue(bool value) {
            if (UpdateSourceProperty(() => { Source.ExportHiddenText = value; }))
                return Source.ExportHiddenText;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsExportHiddenText")]
        public bool ExportHiddenText {
            get { return (bool)GetValue(ExportHiddenTextProperty); }
            set { SetValue(ExportHiddenTextProperty, value); }
        }
        void OnExportBulletsAndNumberingChanged(bool oldValue, bool newValue) { }
        /// <summary>
        /// The return type is object because WPF's CoerceValueCallback requires it, so the bool is
        /// boxed here and unboxed by the getter's (bool) cast.
        /// </summary>
        object OnExportBulletsAndNumberingCoerceValue(bool value) {
            if (UpdateSourceProperty(() => { Source.ExportBulletsAndNumbering = value; }))
                return Source.ExportBulletsAndNumbering;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsExportBulletsAndNumbering")]
        public bool ExportBulletsAndNumbering {
            get { return (bool)GetValue(ExportBulletsAndNumberingProperty); }
            set { SetValue(ExportBulletsAndNumberingProperty, value); }
        }
        void OnFieldCodeStartMarkerChanged(string oldValue, string newValue) { }
        /// <summary>
        /// Example with a string: assigning "[" sets Source.FieldCodeStartMarker to "[". On a true
        /// result from UpdateSourceProperty, the string Source then holds is what
        /// FieldCodeStartMarker reports.
        /// </summary>
        object OnFieldCodeStartMarkerCoerceValue(string value) {
            if (UpdateSourceProperty(() => { Source.FieldCodeStartMarker = value; }))
                return Source.FieldCodeStartMarker;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsFieldCodeStartMarker")]
        public string FieldCodeStartMarker {
            get { return (string)GetValue(FieldCodeStartMarkerProperty); }
            set { SetValue(FieldCodeStartMarkerProperty, value); }
        }
        void OnFieldCodeEndMarkerChanged(string oldValue, string newValue) { }
        /// <summary>
        /// Writes the marker into Source before WPF stores the value. A handler that reads Source
        /// during the property change therefore already sees the new marker, or the value Source
        /// made of it.
        /// </summary>
        object OnFieldCodeEndMarkerCoerceValue(string value) {
            if (UpdateSourceProperty(() => { Source.FieldCodeEndMarker = value; }))
                return Source.FieldCodeEndMarker;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsFieldCodeEndMarker")]
        public string FieldCodeEndMarker {
            get { return (string)GetValue(FieldCodeEndMarkerProperty); }
            set { SetValue(FieldCodeEndMarkerProperty, value); }
        }
        void OnFieldResultEndMarkerChanged(string oldValue, string newValue) { }
        object OnFieldResultEndMarkerCoerceValue(string value) {
            if (UpdateSourceProperty(() => { Source.FieldResultEndMarker = value; }))
                return Source.FieldResultEndMarker;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsFieldResultEndMarker")]
        public string FieldResultEndMarker {
            get { return (string)GetValue(FieldResultEndMarkerProperty); }
            set { SetValue(FieldResultEndMarkerProperty, value); }
        }
        void OnFootNoteNumberStringFormatChanged(string oldValue, string newValue) { }
        /// <summary>
        /// Follows the same write-then-read-back pattern as the other coerce callbacks. The format
        /// string is given to Source unchanged and unvalidated here.
        /// </summary>
        object OnFootNoteNumberStringFormatCoerceValue(string value) {
            if (UpdateSourceProperty(() => { Source.FootNoteNumberStringFormat = value; }))
                return Source.FootNoteNumberStringFormat;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsFootNoteNumberStringFormat")]
        public string FootNoteNumberStringFormat {
            get { return (string)GetValue(FootNoteNumberStringFormatProperty); }
            set { SetValue(FootNoteNumberStringFormatProperty, value); }
        }
        void OnEndNoteNumberStringFormatChanged(string oldValue, string newValue) { }
        object OnEndNoteNumberStringFormatCoerceValue(string value) {
            if (UpdateSourceProperty(() => { Source.EndNoteNumberStringFormat = value; }))
                return Source.EndNoteNumberStringFormat;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsEndNoteNumberStringFormat")]
        public string EndNoteNumberStringFormat {
            get { return (string)GetValue(EndNoteNumberStringFormatProperty); }
            set { SetValue(EndNoteNumberStringFormatProperty, value); }
        }
        void OnFootNoteSeparatorChanged(string oldValue, string newValue) { }
        object OnFootNoteSeparatorCoerceValue(string value) {
            if (UpdateSourceProperty(() => { Source.FootNoteSeparator = value; }))
                return Source.FootNoteSeparator;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsFootNoteSeparator")]
        public string FootNoteSeparator {
            get { return (string)GetValue(FootNoteSeparatorProperty); }
            set { SetValue(FootNoteSeparatorProperty, value); }
        }
        void OnEndNoteSeparatorChanged(string oldValue, string newValue) { }
        object OnEndNoteSeparatorCoerceValue(string value) {
            if (UpdateSourceProperty(() => { Source.EndNoteSeparator = value; }))
                return Source.EndNoteSeparator;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsEndNoteSeparator")]
        public string EndNoteSeparator {
            get { return (string)GetValue(EndNoteSeparatorProperty); }
            set { SetValue(EndNoteSeparatorProperty, value); }
        }
        void OnExportFinalParagraphMarkChanged(ExportFinalParagraphMark oldValue, ExportFinalParagraphMark newValue) { }
        /// <summary>
        /// Example: setting the property to ExportFinalParagraphMark.Never assigns that member to
        /// Source.ExportFinalParagraphMark. If UpdateSourceProperty returns true, the enum value
        /// Source holds afterwards is boxed and becomes the effective value.
        /// </summary>
        object OnExportFinalParagraphMarkCoerceValue(ExportFinalParagraphMark value) {
            if (UpdateSourceProperty(() => { Source.ExportFinalParagraphMark = value; }))
                return Source.ExportFinalParagraphMark;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsExportFinalParagraphMark")]
        public ExportFinalParagraphMark ExportFinalParagraphMark {
            get { return (ExportFinalParagraphMark)GetValue(ExportFinalParagraphMarkProperty); }
            set { SetValue(ExportFinalParagraphMarkProperty, value); }
        }
        void OnExportedDocumentPropertiesChanged(DocumentPropertyNames oldValue, DocumentPropertyNames newValue) { }
        object OnExportedDocumentPropertiesCoerceValue(DocumentPropertyNames value) {
            // The DocumentPropertyNames value goes to Source exactly as given. Any combination or
            // restriction of names is left to Source.
            if (UpdateSourceProperty(() => { Source.ExportedDocumentProperties = value; }))
                return Source.ExportedDocumentProperties;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsExportedDocumentProperties")]
        public DocumentPropertyNames ExportedDocumentProperties {
            get { return (DocumentPropertyNames)GetValue(ExportedDocumentPropertiesProperty); }
            set { SetValue(ExportedDocumentPropertiesProperty, value); }
        }
        void OnTargetUriChanged(string oldValue, string newValue) { }
        object OnTargetUriCoerceValue(string value) {
            // Same pattern as the other callbacks: when UpdateSourceProperty returns false,
            // TargetUri keeps the requested string even though Source was not read back.
            if (UpdateSourceProperty(() => { Source.TargetUri = value; }))
                return Source.TargetUri;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentExporterOptionsTargetUri")]
        public string TargetUri {
            get { return (string)GetValue(TargetUriProperty); }
            set { SetValue(TargetUriProperty, value); }
        }
        #endregion

        /// <summary>
        /// Pushes all thirteen current values into Source in the order the properties are
        /// registered. Adding a property means adding its assignment between BeginUpdate and
        /// EndUpdate here, and a matching line in UpdateOwnProperties, so that both directions
        /// cover the same set.
        /// </summary>
        protected override void UpdateSourceProperties() {
            // Opens the bracket that EndUpdate closes, so the assignments below form one grouped
            // update of Source.
            Source.BeginUpdate();
            // Reads through the getters, so each Source member receives the dependency property's
            // effective value, including untouched registered defaults that never went through
            // coercion.
            Source.Encoding = Encoding;
            Source.ExportHiddenText = ExportHiddenText;
            Source.ExportBulletsAndNumbering = ExportBulletsAndNumbering;
            Source.FieldCodeStartMarker = FieldCodeStartMarker;
            Source.FieldCodeEndMarker = FieldCodeEndMarker;
            Source.FieldResultEndMarker = FieldResultEndMarker;
            Source.FootNoteNumberStringFormat = FootNoteNumberStringFormat;
            Source.EndNoteNumberStringFormat = EndNoteNumberStringFormat;
            Source.FootNoteSeparator = FootNoteSeparator;
            Source.EndNoteSeparator = EndNoteSeparator;
            Source.ExportFinalParagraphMark = ExportFinalParagraphMark;
            Source.ExportedDocumentProperties = ExportedDocumentProperties;
            Source.TargetUri = TargetUri;
            // Must follow the last assignment so the bracket opened by BeginUpdate is closed once
            // every value is in place.
            Source.EndUpdate();
        }
        /// <summary>
        /// Works in the opposite direction to UpdateSourceProperties. Each dependency property is
        /// set from Source's current value through the base class's SetPropertyValue, one line per
        /// property and with no begin/end bracket. A property left out of this list would not be
        /// refreshed from Source by this method.
        /// </summary>
        protected override void UpdateOwnProperties() {
            SetPropertyValue(EncodingProperty, Source.Encoding);
            SetPropertyValue(ExportHiddenTextProperty, Source.ExportHiddenText);
            SetPropertyValue(ExportBulletsAndNumberingProperty, Source.ExportBulletsAndNumbering);
            SetPropertyValue(FieldCodeStartMarkerProperty, Source.FieldCodeStartMarker);
            SetPropertyValue(FieldCodeEndMarkerProperty, Source.FieldCodeEndMarker);
            SetPropertyValue(FieldResultEndMarkerProperty, Source.FieldResultEndMarker);
            SetPropertyValue(FootNoteNumberStringFormatProperty, Source.FootNoteNumberStringFormat);
            SetPropertyValue(EndNoteNumberStringFormatProperty, Source.EndNoteNumberStringFormat);
            SetPropertyValue(FootNoteSeparatorProperty, Source.FootNoteSeparator);
            SetPropertyValue(EndNoteSeparatorProperty, Source.EndNoteSeparator);
            SetPropertyValue(ExportFinalParagraphMarkProperty, Source.ExportFinalParagraphMark);
            SetPropertyValue(ExportedDocumentPropertiesProperty, Source.ExportedDocumentProperties);
            SetPropertyValue(TargetUriProperty, Source.TargetUri);
        }
        /// <summary>
        /// Freezable subclasses must override this. WPF calls it to get a blank instance of the
        /// exact runtime type when cloning, and then copies the dependency property values onto
        /// that instance.
        /// </summary>
        protected override Freezable CreateInstanceCore() {
            return new DXRichEditPlainTextDocumentExporterOptions();
        }
    }
}
