/*
 * Code-behind for a dialog window defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.RichEdit.UI;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
namespace DevExpress.XtraRichEdit.View {
	public partial class TableOfContentsView : DXDialogWindow {
		public TableOfContentsView() {
			// Loads the markup-defined controls, which do not exist before this call.
			InitializeComponent();
		}
	}
}
