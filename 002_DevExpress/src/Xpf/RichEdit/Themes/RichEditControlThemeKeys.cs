namespace DevExpress.Xpf.RichEdit.Themes {
	/// <summary>
	/// The theme resource keys that RichEditControlThemeKeyExtension names.
	/// </summary>
	public enum RichEditControlThemeKeys {
	}
}
