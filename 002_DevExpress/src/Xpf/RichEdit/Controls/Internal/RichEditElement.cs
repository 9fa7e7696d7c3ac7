using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	/// <summary>
	/// Base of the elements the editor places on its surface; each sets its own style key.
	/// </summary>
	public class RichEditElement : Control {
	}
}
