/*
 * Rich edit control used as a list preview: it takes no hit testing and carries the numbering list
 * it shows in AbstractList, which the numbering list view model reads back when OK is pressed.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Model;
using System.ComponentModel;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraRichEdit.Services;
namespace DevExpress.Xpf.RichEdit.View.Native {
	public class SimpleRichEditControl : RichEditControl, ISimpleRichEditControl {
		public SimpleRichEditControl()
			: base() {
			// An int.MaxValue page width keeps preview text from wrapping at a page edge, and
			// disabling hit testing means the control receives no mouse input itself.
			DocumentModel.Sections.First.Page.Width = int.MaxValue;
			this.IsHitTestVisible = false;
		}
		protected internal override void AddServices() {
			AddService(typeof(IRichEditCommandFactoryService), new SimpleRichEditCommandFactoryService(this));
		}
		AbstractNumberingList abstractList;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AbstractNumberingList AbstractList {
			get {
				return abstractList;
			}
			set {
				abstractList = value;
			}
		}
	}
}
