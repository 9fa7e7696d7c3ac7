// Stand-in for the engine's insert options of pasted content: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum InsertOptions {
		KeepSourceFormatting,
		MatchDestinationFormatting
	}
}
