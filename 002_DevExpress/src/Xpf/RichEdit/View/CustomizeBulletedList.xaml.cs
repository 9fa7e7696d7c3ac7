/*
 * Code-behind for the bulleted-list customization dialog window; it only loads the XAML, and the
 * numbering list view model sets its data context.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Mvvm.UI;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Xpf.RichEdit.View
{
	/// <summary>
	/// Interaction logic for CustomizeBulletedList.xaml
	/// </summary>
	public partial class CustomizeBulletedList : DXDialogWindow
	{
		public CustomizeBulletedList()
		{
			this.InitializeComponent();
		}
	}
}
