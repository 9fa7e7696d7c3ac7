// Stand-in for the engine's visibility of range permissions: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum RichEditRangePermissionVisibility {
	}
}
