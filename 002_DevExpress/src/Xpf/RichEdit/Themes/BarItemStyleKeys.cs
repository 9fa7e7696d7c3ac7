namespace DevExpress.Xpf.RichEdit.Themes {
	/// <summary>
	/// The theme resource keys that BarItemStyleKeyExtension names.
	/// </summary>
	public enum BarItemStyleKeys {
	}
}
