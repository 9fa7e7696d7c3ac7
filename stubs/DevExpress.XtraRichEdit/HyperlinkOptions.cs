// Stand-in for the engine's hyperlink options: plain properties kept by BaseOptions, only those the library uses.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit {
	public class HyperlinkOptions : RichEditNotificationOptions {
		public bool EnableUriCorrection { get { return GetValue(true); } set { SetValue(value); } }
		public Keys ModifierKeys { get { return GetValue(Keys.Control); } set { SetValue(value); } }
		public bool ShowToolTip { get { return GetValue(true); } set { SetValue(value); } }
	}
}
