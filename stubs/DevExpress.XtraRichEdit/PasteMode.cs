// Stand-in for the engine's paste mode of unstyled RTF: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum PasteMode {
		KeepSourceFormatting
	}
}
