/*
 * Code-behind for the main numbering list dialog; it only loads the XAML, and
 * NumberingListViewModel hides it and shows it again around the customization dialogs.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.RichEdit.ViewModel;
using WMenuItem = System.Windows.Controls.MenuItem;
using WPopupMenu = System.Windows.Controls.ContextMenu;
using DevExpress.Mvvm.UI;

namespace DevExpress.Xpf.RichEdit.View
{
	/// <summary>
	/// Interaction logic for NumberingListView.xaml
	/// </summary>
	public partial class NumberingListView : DXDialogWindow
	{
		public NumberingListView()
		{
			this.InitializeComponent();
		}
	}
}
