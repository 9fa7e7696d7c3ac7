// Stand-in for the engine's sections of a document: it holds one section.
namespace DevExpress.XtraRichEdit.Model {
	public class SectionCollection {
		readonly Section first = new Section();
		public Section First { get { return first; } }
	}
}
