// Stand-in for the engine's hyperlink options.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit {
	public class HyperlinkOptions {
		public Keys ModifierKeys { get; set; }
	}
}
