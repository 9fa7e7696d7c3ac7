// Stand-in for the numeric spin editor.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors {
	public class SpinEdit : Control {
	}
}
