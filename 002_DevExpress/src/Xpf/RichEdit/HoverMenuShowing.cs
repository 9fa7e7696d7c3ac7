/*
 * Declares the sender-plus-arguments handler signature for hover menu showing events.
 */
namespace DevExpress.Xpf.RichEdit {
	public delegate void HoverMenuShowingEventHandler(object sender, HoverMenuShowingEventArgs e);
}
