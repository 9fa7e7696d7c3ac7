// Stand-in for the engine's capability switch.
namespace DevExpress.XtraRichEdit {
	public enum DocumentCapability { Default, Disabled }
}
