// Stand-in for the engine's base view: only the members the library's views call or override.
using System.Drawing;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Internal.PrintLayout;
using Padding = System.Windows.Forms.Padding;

namespace DevExpress.XtraRichEdit {
	public abstract class RichEditView {
		readonly IRichEditControl control;
		bool allowDisplayLineNumbers;
		Padding padding;
		protected RichEditView(IRichEditControl control) {
			this.control = control;
		}
		public IRichEditControl Control { get { return control; } }
		public DocumentModel DocumentModel { get { return control.InnerControl.DocumentModel; } }
		/// <summary>
		/// Always null in this stub, whereas the engine's view returns the control's live caret
		/// position.
		/// </summary>
		public CaretPosition CaretPosition { get { return null; } }
		public Padding Padding {
			get { return padding; }
			set {
				padding = value;
				OnViewPaddingChanged();
			}
		}
		protected internal virtual Padding ActualPadding { get { return Padding; } }
		public virtual bool AllowDisplayLineNumbers {
			get { return allowDisplayLineNumbers; }
			set { SetAllowDisplayLineNumbersCore(value); }
		}
		protected internal void SetAllowDisplayLineNumbersCore(bool value) {
			allowDisplayLineNumbers = value;
		}
		protected internal virtual void OnViewPaddingChanged() {
		}
		protected internal virtual void Activate(Rectangle viewBounds) {
		}
		protected internal virtual void Deactivate() {
		}
		protected internal virtual Rectangle CalculateVisiblePageBounds(Rectangle pageBounds, PageViewInfo pageViewInfo) {
			return pageBounds;
		}
		public abstract void Visit(IRichEditViewVisitor visitor);
	}
}
