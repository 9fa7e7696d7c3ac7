// Stand-in for the themed message box: the plain WPF one.
using System.Windows;

namespace DevExpress.Xpf.Core {
	public static class DXMessageBox {
		public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon) {
			return MessageBox.Show(messageBoxText, caption, button, icon);
		}
	}
}
