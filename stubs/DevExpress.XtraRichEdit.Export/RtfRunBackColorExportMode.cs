// Stand-in for the engine's mode of exporting the back colour of runs: only the members the library names.
namespace DevExpress.XtraRichEdit.Export {
	public enum RtfRunBackColorExportMode {
	}
}
