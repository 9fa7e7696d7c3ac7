/*
 * Measures text for layout through a font-info measurer created from the document model's layout
 * unit converter, replacing the base measurer's text measuring. MeasureText builds a text view
 * info and copies only its size onto the box. WpfGlyphBoxMeasurer adds nothing to its base.
 */
using System.Drawing;
using DevExpress.Office.Utils;
using DevExpress.Office.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Layout.Export;
namespace DevExpress.XtraRichEdit.Layout.Engine {
	#region WpfBoxMeasurer
	public class WpfBoxMeasurer : GdiBoxMeasurer {
		readonly WpfFontInfoMeasurer fontInfoMeasurer;
		public WpfBoxMeasurer(DocumentModel documentModel, Graphics gr)
			: base(documentModel, gr) {
			fontInfoMeasurer = new WpfFontInfoMeasurer(DocumentModel.LayoutUnitConverter);
		}
		protected WpfFontInfoMeasurer FontInfoMeasurer { get { return fontInfoMeasurer; } }
		public override void MeasureText(BoxInfo boxInfo, string text, FontInfo fontInfo) {
			TextViewInfo textViewInfo = CreateTextViewInfo(boxInfo, text, fontInfo);
			// Only the measured size is kept.
			boxInfo.Size = textViewInfo.Size;
		}
		protected internal override TextViewInfo CreateTextViewInfo(BoxInfo boxInfo, string text, FontInfo fontInfo) {
			TextViewInfo result = new TextViewInfo();
			try {
				result.Size = FontInfoMeasurer.MeasureString(text, fontInfo);
			} catch {
				// Any exception, whatever its cause, falls back to a 1×1 size, so the box still
				// gets a nonzero size.
				result.Size = new Size(1, 1);
			}
			return result;
		}
	}
	#endregion
	#region WpfGlyphBoxMeasurer
	public class WpfGlyphBoxMeasurer : GdiBoxMeasurer {
		public WpfGlyphBoxMeasurer(DocumentModel documentModel, Graphics gr)
			: base(documentModel, gr) {
		}
	}
	#endregion
}
