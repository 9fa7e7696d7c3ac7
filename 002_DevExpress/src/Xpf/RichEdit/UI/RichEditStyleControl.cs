using System.Windows.Controls;

namespace DevExpress.Xpf.RichEdit.UI {
	public class RichEditStyleControl : Control {
	}
}
