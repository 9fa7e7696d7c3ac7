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
		/// Pages are drawn on white.
		/// </summary>
		public static Brush GetPageBackgroundColor(IXpfRichEditView view) {
			return Brushes.White;
		}
	}
}
