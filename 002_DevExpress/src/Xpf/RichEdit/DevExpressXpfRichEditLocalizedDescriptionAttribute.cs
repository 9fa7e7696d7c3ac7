namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// The description attribute of the editor's options; the lookup is the one of
	/// DevExpressXpfControlsLocalizedDescriptionAttribute in the same assembly.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	class DevExpressXpfRichEditLocalizedDescriptionAttribute : DevExpress.Xpf.Controls.DevExpressXpfControlsLocalizedDescriptionAttribute {
		public DevExpressXpfRichEditLocalizedDescriptionAttribute(string name) : base(name) { }
	}
}
