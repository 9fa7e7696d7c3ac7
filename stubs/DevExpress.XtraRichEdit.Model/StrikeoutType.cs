// Stand-in for the engine's strikeout types: only the members the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public enum StrikeoutType {
		None
	}
}
