using System;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// Arguments of the hover menu event.
	/// </summary>
	public class HoverMenuShowingEventArgs : EventArgs {
	}
}
