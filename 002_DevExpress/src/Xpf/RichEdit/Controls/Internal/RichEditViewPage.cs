namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	/// <summary>
	/// A page of a view on the editor's surface.
	/// </summary>
	public class RichEditViewPage : RichEditElement {
		public RichEditViewPage() {
			DefaultStyleKey = typeof(RichEditViewPage);
		}
	}
}
