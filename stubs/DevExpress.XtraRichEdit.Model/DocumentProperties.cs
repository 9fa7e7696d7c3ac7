// Stand-in for the engine's document-wide properties: only the members the library calls.
using System.Drawing;
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentProperties {
		public Color PageBackColor { get; set; }
	}
}
