// Stand-in for the engine's GDI box measurer: only the members the library's WPF measurers use.
using System.Drawing;
using DevExpress.Office.Drawing;
using DevExpress.XtraRichEdit.Layout.Export;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.XtraRichEdit.Layout.Engine {
	public class GdiBoxMeasurer {
		public GdiBoxMeasurer(DocumentModel documentModel, Graphics gr) {
			DocumentModel = documentModel;
		}
		public DocumentModel DocumentModel { get; }
		public virtual void MeasureText(BoxInfo boxInfo, string text, FontInfo fontInfo) {
		}
		protected internal virtual TextViewInfo CreateTextViewInfo(BoxInfo boxInfo, string text, FontInfo fontInfo) {
			return null;
		}
	}
}
