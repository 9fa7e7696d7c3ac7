// Stand-in for the engine's HTML exporter options: plain properties kept by BaseOptions, only those the library uses.
using System.Text;
using DevExpress.XtraRichEdit.Export.Html;

namespace DevExpress.XtraRichEdit.Export {
	public class HtmlDocumentExporterOptions : DocumentExporterOptions {
		public CssPropertiesExportType CssPropertiesExportType { get { return GetValue<CssPropertiesExportType>(); } set { SetValue(value); } }
		public bool DefaultCharacterPropertiesExportToCss { get { return GetValue(true); } set { SetValue(value); } }
		public bool EmbedImages { get { return GetValue<bool>(); } set { SetValue(value); } }
		public Encoding Encoding { get { return GetValue(Encoding.UTF8); } set { SetValue(value); } }
		public string EndNoteNamePrefix { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string EndNoteNumberStringFormat { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public ExportImageSize ExportImageSize { get { return GetValue<ExportImageSize>(); } set { SetValue(value); } }
		public bool ExportListItemStyle { get { return GetValue(true); } set { SetValue(value); } }
		public ExportRootTag ExportRootTag { get { return GetValue<ExportRootTag>(); } set { SetValue(value); } }
		public HtmlFontUnit FontUnit { get { return GetValue<HtmlFontUnit>(); } set { SetValue(value); } }
		public string FootNoteNamePrefix { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public string FootNoteNumberStringFormat { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public virtual HtmlNumberingListExportFormat HtmlNumberingListExportFormat { get { return GetValue(HtmlNumberingListExportFormat.PlainTextFormat); } set { SetValue(value); } }
		public bool IgnoreHangingIndentOnNumberingList { get { return GetValue(true); } set { SetValue(value); } }
		public bool IgnoreParagraphOutlineLevel { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool KeepExternalImageSize { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool KeepLineSpacing { get { return GetValue(true); } set { SetValue(value); } }
		public int OverrideImageResolution { get { return GetValue(96); } set { SetValue(value); } }
		public string TabMarker { get { return GetValue("\t"); } set { SetValue(value); } }
		public bool UnderlineTocHyperlinks { get { return GetValue(true); } set { SetValue(value); } }
		public UriExportType UriExportType { get { return GetValue<UriExportType>(); } set { SetValue(value); } }
		public bool UseFontSubstitution { get { return GetValue(true); } set { SetValue(value); } }
		public bool UseHtml5 { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
