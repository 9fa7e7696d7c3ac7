/*
 * Defines a bit-flag menu type enum, a popup-menu event handler signature and a category name
 * constant.
 */
namespace DevExpress.Xpf.RichEdit {
	[System.Flags]
	public enum RichEditMenuType {
		/// <summary>
		/// Each member is a distinct power of two, so values combine with |; for example, Text |
		/// Hyperlink is 0x0003.
		/// </summary>
		Text = 0x0001,
		Hyperlink = 0x0002,
		Field = 0x0004,
		TableCell = 0x0008,
		InlinePicture = 0x0010,
		FloatingObject = 0x0020,
		TextBox = 0x0040,
		Comment = 0x0080,
		Header = 0x0100,
		Footer = 0x0200
	}
}
namespace DevExpress.Xpf.RichEdit{
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
namespace DevExpress.Xpf.RichEdit{
	public static class RichEditCategories {
		public const string Options = "Options";
	}
}
