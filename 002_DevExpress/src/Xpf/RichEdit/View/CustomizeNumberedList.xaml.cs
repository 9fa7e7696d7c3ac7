/*
 * Code-behind for the numbered-list customization dialog; it only loads the XAML, and a
 * CustomizeNumberingListModel becomes its data context.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI;
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit.View
{
	/// <summary>
	/// Interaction logic for CustomizeNumberedList.xaml
	/// </summary>
	public partial class CustomizeNumberedList : DXDialogWindow
	{
		public CustomizeNumberedList()
		{
			this.InitializeComponent();
		}
	}
}
