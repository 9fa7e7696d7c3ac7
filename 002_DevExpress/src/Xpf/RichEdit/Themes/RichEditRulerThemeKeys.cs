namespace DevExpress.Xpf.RichEdit.Themes {
	/// <summary>
	/// The theme resource keys that RichEditRulerThemeKeyExtension names.
	/// </summary>
	public enum RichEditRulerThemeKeys {
	}
}
