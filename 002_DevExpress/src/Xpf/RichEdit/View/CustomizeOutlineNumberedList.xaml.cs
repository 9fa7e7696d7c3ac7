/*
 * Code-behind for the outline numbered-list customization dialog; it only loads the XAML, and a
 * CustomizeOutlineNumberingListModel is set as its data context.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI;
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit.View
{
	/// <summary>
	/// Interaction logic for CustomizeOutlineNumberedList.xaml
	/// </summary>
	public partial class CustomizeOutlineNumberedList : DXDialogWindow
	{
		public CustomizeOutlineNumberedList()
		{
			this.InitializeComponent();
		}
	}
}
