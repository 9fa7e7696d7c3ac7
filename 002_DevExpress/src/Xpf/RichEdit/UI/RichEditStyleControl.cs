using System.Collections.Generic;
using System.Windows.Controls;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Xpf.RichEdit.UI {
	/// <summary>
	/// The style gallery's inner control. It keeps the gallery that owns it and tells which styles
	/// of a document the gallery lists.
	/// </summary>
	public abstract class RichEditStyleControl : Control {
		readonly RichEditStyleGallery owner;
		protected RichEditStyleControl(RichEditStyleGallery owner) {
			this.owner = owner;
		}
		public RichEditStyleGallery Owner { get { return owner; } }
		protected internal abstract IEnumerable<StyleFormattingBase> GetStyles(DocumentModel documentModel);
		protected internal abstract CharacterProperties GetCharacterProperties(StyleFormattingBase style);
	}
}
