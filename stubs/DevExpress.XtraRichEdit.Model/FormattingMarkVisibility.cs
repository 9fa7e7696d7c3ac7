// Stand-in for the engine's formatting mark visibility values: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public enum FormattingMarkVisibility {
	}
}
