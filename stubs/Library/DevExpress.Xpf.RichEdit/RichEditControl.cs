// Stand-in for the library's editor control: only the members the library files reach through it.
using System.Windows.Controls;

namespace DevExpress.Xpf.RichEdit {
	public class RichEditControl : Control {
		#region option wrappers (issue 3)
		// Each wrapper the files reach through the control, linked to an options object of its own;
		// the layout wrapper links its view wrappers to the view options of that object.
		readonly DXRichEditLayoutOptions layoutOptions = new DXRichEditLayoutOptions();
		public DXRichEditLayoutOptions LayoutOptions { get { return layoutOptions; } }
		void LinkOptionWrappers() {
			layoutOptions.SetSource(new DevExpress.XtraRichEdit.RichEditLayoutOptions());
		}
		#endregion
		public RichEditControl() {
			LinkOptionWrappers();
		}
	}
}
