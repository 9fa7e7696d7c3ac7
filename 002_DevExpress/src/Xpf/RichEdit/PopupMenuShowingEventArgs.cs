using System;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// Arguments of the popup menu event.
	/// </summary>
	public class PopupMenuShowingEventArgs : EventArgs {
	}
}
