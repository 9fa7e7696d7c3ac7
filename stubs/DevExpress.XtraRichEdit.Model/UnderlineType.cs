// Stand-in for the engine's underline types: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public enum UnderlineType {
		None
	}
}
