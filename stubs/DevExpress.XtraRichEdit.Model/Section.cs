// Stand-in for the engine's document section.
namespace DevExpress.XtraRichEdit.Model {
	public class Section {
		readonly SectionPage page = new SectionPage();
		public SectionPage Page { get { return page; } }
	}
}
