// Stand-in for the engine's rule for updating locked fields: only the members the library names.
namespace DevExpress.XtraRichEdit {
	public enum UpdateLockedFields {
		DocVariableOnly
	}
}
