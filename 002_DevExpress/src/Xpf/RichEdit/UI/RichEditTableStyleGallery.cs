/*
 * Adapts the style gallery to table styles: it supplies a table-specific inner control and wraps
 * each style in a TableStyleItem, leaving the character properties argument unused.
 */
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Xpf.RichEdit.UI {
	#region RichEditTableStyleGallery
	public class RichEditTableStyleGallery : RichEditStyleGallery {
		public RichEditTableStyleGallery() {
		}
		#region Override methods
		protected internal override RichEditStyleControl CreateInnerControl() {
			return new RichEditTableStyleControl(this);
		}
		protected override IStyleItem CreateStyleItem(RichEditControl control, StyleFormattingBase style, CharacterProperties properties) {
			return new TableStyleItem(control, style);
		}
		#endregion
	}
	#endregion
}
