/*
 * Code-behind for a dialog window whose layout is defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
namespace DevExpress.XtraRichEdit.View {
	public partial class LanguageView : DXDialogWindow {
		public LanguageView() {
			InitializeComponent();
		}
	}
}
