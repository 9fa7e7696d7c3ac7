namespace DevExpress.Xpf.RichEdit.Themes {
	/// <summary>
	/// The theme resource keys that RichEditOffice2007ColorThemeKeyExtension names.
	/// </summary>
	public enum RichEditOffice2007ColorThemeKeys {
	}
}
