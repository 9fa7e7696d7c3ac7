// Stand-in for the engine's OpenXml exporter options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Export {
	public class OpenXmlDocumentExporterOptions : DocumentExporterOptions {
		public bool AllowAlternateStyleNames { get { return GetValue(true); } set { SetValue(value); } }
		public bool AlternateImageFolder { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool ExportCompatibilitySettings { get { return GetValue(true); } set { SetValue(value); } }
		public bool LimitBookmarkNameTo40Chars { get { return GetValue(true); } set { SetValue(value); } }
		public bool LimitFontNameTo31Chars { get { return GetValue(true); } set { SetValue(value); } }
		public bool LimitStyleNameTo253Chars { get { return GetValue(true); } set { SetValue(value); } }
	}
}
