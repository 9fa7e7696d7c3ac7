using System.Windows.Controls;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.Xpf.RichEdit.UI {
	public class RichEditStyleGallery : Control {
		protected internal virtual RichEditStyleControl CreateInnerControl() {
			return null;
		}
		protected virtual IStyleItem CreateStyleItem(RichEditControl control, StyleFormattingBase style, CharacterProperties properties) {
			return null;
		}
	}
}
