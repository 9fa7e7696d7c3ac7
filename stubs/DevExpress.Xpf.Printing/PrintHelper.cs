// Stand-in for the WPF printing library's preview helper: only the members the library calls.
using System.Windows;
using DevExpress.XtraPrinting;

namespace DevExpress.Xpf.Printing {
	public static class PrintHelper {
		public static void ShowRibbonPrintPreviewDialog(Window owner, IPrintable printable) {
		}
		public static void ShowPrintPreviewDialog(Window owner, IPrintable printable) {
		}
	}
}
