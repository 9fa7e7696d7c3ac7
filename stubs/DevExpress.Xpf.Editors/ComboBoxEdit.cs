// Stand-in for the engine's combo box editor: only the members the library calls.
using System.Windows.Controls;
namespace DevExpress.Xpf.Editors {
	public class ComboBoxEdit : Control {
		public object SelectedItem { get; set; }
	}
}
