// Stand-in for the themed dialog window: a plain WPF window.
using System.Windows;

namespace DevExpress.Xpf.Core {
	public class DXDialogWindow : Window {
	}
}
