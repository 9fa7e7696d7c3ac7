// Stand-in for the engine's section properties.
namespace DevExpress.XtraRichEdit.Model {
	public class SectionProperties {
	}
}
