// Stand-in for the engine's plain text exporter options: plain properties kept by BaseOptions, only those the library uses.
using System.Text;
using DevExpress.Utils;

namespace DevExpress.XtraRichEdit.Export {
	public class PlainTextDocumentExporterOptions : DocumentExporterOptions {
		public Encoding Encoding { get { return GetValue(DXEncoding.Default); } set { SetValue(value); } }
		public string EndNoteNumberStringFormat { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string EndNoteSeparator { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public bool ExportBulletsAndNumbering { get { return GetValue(true); } set { SetValue(value); } }
		public ExportFinalParagraphMark ExportFinalParagraphMark { get { return GetValue(ExportFinalParagraphMark.Never); } set { SetValue(value); } }
		public bool ExportHiddenText { get { return GetValue<bool>(); } set { SetValue(value); } }
		public string FieldCodeEndMarker { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string FieldCodeStartMarker { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string FieldResultEndMarker { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string FootNoteNumberStringFormat { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string FootNoteSeparator { get { return GetValue(string.Empty); } set { SetValue(value); } }
	}
}
