// Stand-in for the engine's page settings of a section.
namespace DevExpress.XtraRichEdit.Model {
	public class SectionPage {
		public int Width { get; set; }
	}
}
