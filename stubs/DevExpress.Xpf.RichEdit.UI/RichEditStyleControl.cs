// Stand-in for the style gallery's inner control.
using System.Windows.Controls;

namespace DevExpress.Xpf.RichEdit.UI {
	public class RichEditStyleControl : Control {
	}
}
