using System.Collections.Generic;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Xpf.RichEdit.UI {
	/// <summary>
	/// The table style gallery's inner control: it lists the document's table styles.
	/// </summary>
	public class RichEditTableStyleControl : RichEditStyleControl {
		public RichEditTableStyleControl(RichEditStyleGallery owner)
			: base(owner) {
		}
		protected internal override IEnumerable<StyleFormattingBase> GetStyles(DocumentModel documentModel) {
			foreach (TableStyle style in documentModel.TableStyles)
				yield return style;
		}
		protected internal override CharacterProperties GetCharacterProperties(StyleFormattingBase style) {
			return ((TableStyle)style).CharacterProperties;
		}
	}
}
