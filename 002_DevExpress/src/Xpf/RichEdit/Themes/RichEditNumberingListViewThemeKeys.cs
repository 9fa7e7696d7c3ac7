namespace DevExpress.Xpf.RichEdit.Themes {
	/// <summary>
	/// The theme resource keys that RichEditNumberingListViewThemeKeyExtension names.
	/// </summary>
	public enum RichEditNumberingListViewThemeKeys {
	}
}
