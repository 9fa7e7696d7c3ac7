// Stand-in for the engine's kinds of numbering.
namespace DevExpress.XtraRichEdit.Model {
	public enum NumberingType { MultiLevel, Simple, Bullet }
}
