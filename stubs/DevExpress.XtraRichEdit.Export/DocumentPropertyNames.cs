// Stand-in for the engine's set of exported document properties: only the members the library names.
namespace DevExpress.XtraRichEdit.Export {
	public enum DocumentPropertyNames {
		All
	}
}
