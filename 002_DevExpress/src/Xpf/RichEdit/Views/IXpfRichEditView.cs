namespace DevExpress.Xpf.RichEdit.Views {
	/// <summary>
	/// What the WPF views share: their adapter to the control and the refresh of the surface
	/// background.
	/// </summary>
	public interface IXpfRichEditView {
		XpfRichEditViewAdapter Adapter { get; }
		void UpdateBackground();
	}
}
