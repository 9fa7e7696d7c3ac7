/*
 * Exposes the three plain-text import settings of a PlainTextDocumentImporterOptions object, held
 * as Source, as WPF dependency properties, following the same pattern as the exporter options.
 * Each coerce callback writes its value into Source through UpdateSourceProperty and adopts
 * Source's resulting value when that call returns true. UpdateSourceProperties pushes all three
 * values into Source in one BeginUpdate/EndUpdate bracket, and UpdateOwnProperties pulls them
 * back.
 */
using System.Text;
using System.Windows;
using DevExpress.Utils;
using DevExpress.Office.Design;
using System.ComponentModel;

namespace DevExpress.Xpf.RichEdit {
    using DevExpress.XtraRichEdit.Import;
    /// <summary>
    /// The generic argument makes Source a PlainTextDocumentImporterOptions, whose Encoding,
    /// AutoDetectEncoding and SourceUri members the callbacks assign directly.
    /// </summary>
    public class DXRichEditPlainTextDocumentImporterOptions : DXRichEditOptionsBase<PlainTextDocumentImporterOptions> {
        public static readonly DependencyProperty EncodingProperty =
            DependencyProperty.Register("Encoding", typeof(Encoding), typeof(DXRichEditPlainTextDocumentImporterOptions),
                new FrameworkPropertyMetadata(DXEncoding.Default, (d, e) => ((DXRichEditPlainTextDocumentImporterOptions)d).OnEncodingChanged((Encoding)e.OldValue, (Encoding)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentImporterOptions)d).OnEncodingCoerceValue((Encoding)v)));
        /// <summary>
        /// Defaults to true, while Encoding also has its own default. This class sends both to
        /// Source separately and makes neither depend on the other.
        /// </summary>
        public static readonly DependencyProperty AutoDetectEncodingProperty =
            DependencyProperty.Register("AutoDetectEncoding", typeof(bool), typeof(DXRichEditPlainTextDocumentImporterOptions),
                new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditPlainTextDocumentImporterOptions)d).OnAutoDetectEncodingChanged((bool)e.OldValue, (bool)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentImporterOptions)d).OnAutoDetectEncodingCoerceValue((bool)v)));
        /// <summary>
        /// Defaults to string.Empty. A null passes the casts and reaches Source unchanged.
        /// </summary>
        public static readonly DependencyProperty SourceUriProperty =
            DependencyProperty.Register("SourceUri", typeof(string), typeof(DXRichEditPlainTextDocumentImporterOptions),
                new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditPlainTextDocumentImporterOptions)d).OnSourceUriChanged((string)e.OldValue, (string)e.NewValue),
                    (d, v) => ((DXRichEditPlainTextDocumentImporterOptions)d).OnSourceUriCoerceValue((string)v)));

        #region Properties
        void OnEncodingChanged(Encoding oldValue, Encoding newValue) { }
        /// <summary>
        /// Example: assigning an encoding calls this method, which sets Source.Encoding to it. If
        /// UpdateSourceProperty returns true, the encoding Source holds afterwards becomes the
        /// effective value. Otherwise the assigned encoding is kept as given.
        /// </summary>
        object OnEncodingCoerceValue(Encoding value) {
            if (UpdateSourceProperty(() => { Source.Encoding = value; }))
                return Source.Encoding;
            return value;
        }
        [TypeConverter(typeof(EncodingConverter)), DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentImporterOptionsEncoding")]
        public Encoding Encoding {
            get { return (Encoding)GetValue(EncodingProperty); }
            set { SetValue(EncodingProperty, value); }
        }
        void OnAutoDetectEncodingChanged(bool oldValue, bool newValue) { }
        object OnAutoDetectEncodingCoerceValue(bool value) {
            if (UpdateSourceProperty(() => { Source.AutoDetectEncoding = value; }))
                return Source.AutoDetectEncoding;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentImporterOptionsAutoDetectEncoding")]
        public bool AutoDetectEncoding {
            get { return (bool)GetValue(AutoDetectEncodingProperty); }
            set { SetValue(AutoDetectEncodingProperty, value); }
        }
        void OnSourceUriChanged(string oldValue, string newValue) { }
        object OnSourceUriCoerceValue(string value) {
            if (UpdateSourceProperty(() => { Source.SourceUri = value; }))
                return Source.SourceUri;
            return value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditPlainTextDocumentImporterOptionsSourceUri")]
        public string SourceUri {
            get { return (string)GetValue(SourceUriProperty); }
            set { SetValue(SourceUriProperty, value); }
        }
        #endregion

        /// <summary>
        /// Source receives Encoding before AutoDetectEncoding and SourceUri, all inside one
        /// BeginUpdate/EndUpdate bracket. A new property needs its assignment added between those
        /// two calls.
        /// </summary>
        protected override void UpdateSourceProperties() {
            Source.BeginUpdate();
            Source.Encoding = Encoding;
            Source.AutoDetectEncoding = AutoDetectEncoding;
            Source.SourceUri = SourceUri;
            Source.EndUpdate();
        }
        /// <summary>
        /// Copies Source's three current values back into the dependency properties through
        /// SetPropertyValue. The list must stay in step with UpdateSourceProperties.
        /// </summary>
        protected override void UpdateOwnProperties() {
            SetPropertyValue(EncodingProperty, Source.Encoding);
            SetPropertyValue(AutoDetectEncodingProperty, Source.AutoDetectEncoding);
            SetPropertyValue(SourceUriProperty, Source.SourceUri);
        }
        /// <summary>
        /// The required Freezable override, used by WPF cloning to create a blank instance before
        /// it copies the property values across.
        /// </summary>
        protected override Freezable CreateInstanceCore() {
            return new DXRichEditPlainTextDocumentImporterOptions();
        }
    }
}
