/*
 * Super tip item that uses its own type as default style key.
 */
namespace DevExpress.Xpf.RichEdit {
	using DevExpress.Xpf.Core;
	public class CommentSuperTipItem : SuperTipItem {
		public CommentSuperTipItem() {
			DefaultStyleKey = typeof(CommentSuperTipItem);
		}
	}
}
