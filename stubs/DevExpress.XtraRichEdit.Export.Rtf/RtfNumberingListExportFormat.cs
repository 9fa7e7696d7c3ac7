// Stand-in for the engine's RTF format of numbered lists: only the members the library names.
namespace DevExpress.XtraRichEdit.Export.Rtf {
	public enum RtfNumberingListExportFormat {
		RtfFormat
	}
}
