using System.Windows.Media;
namespace DevExpress.Xpf.RichEdit.Views {
	/// <summary>
	/// Joins an engine view to the WPF control that shows it.
	/// </summary>
	public class XpfRichEditViewAdapter {
		readonly DevExpress.XtraRichEdit.RichEditView view;
		public XpfRichEditViewAdapter(DevExpress.XtraRichEdit.RichEditView view) {
			this.view = view;
		}
		public RichEditControl Control { get { return (RichEditControl)view.Control; } }
		/// <summary>
		/// Pages are drawn in the page colour of the view's document, or on white when the
		/// document sets none.
		/// </summary>
		public static Brush GetPageBackgroundColor(IXpfRichEditView view) {
			System.Drawing.Color pageBackColor = view.Adapter.Control.DocumentModel.DocumentProperties.PageBackColor;
			if (pageBackColor.IsEmpty)
				return Brushes.White;
			return new SolidColorBrush(pageBackColor.ToMediaColor());
		}
	}
}
