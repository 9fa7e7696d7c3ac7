// Stand-in for the engine's comment visibility: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum RichEditCommentVisibility {
		Auto
	}
}
