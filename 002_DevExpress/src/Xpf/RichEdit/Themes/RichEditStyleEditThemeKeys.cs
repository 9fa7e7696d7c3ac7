namespace DevExpress.Xpf.RichEdit.Themes {
	/// <summary>
	/// The theme resource keys that RichEditStyleEditThemeKeyExtension names.
	/// </summary>
	public enum RichEditStyleEditThemeKeys {
	}
}
