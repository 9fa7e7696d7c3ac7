// Stand-in for the engine's table style gallery rendering: blank previews.
using System.Drawing;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Commands {
	public static class TableStyleGalleryHelper {
		public static Table GetSourceTable(DocumentModel documentModel) {
			return null;
		}
		// From the style's id and name; 0 for no style.
		public static int CalculateHash(TableStyle style) {
			if (style == null)
				return 0;
			return unchecked((style.StyleId ?? string.Empty).GetHashCode() * 31 + (style.StyleName ?? string.Empty).GetHashCode());
		}
		public static Bitmap CreateBitmap(DocumentModel documentModel, Table sourceTable, StyleFormattingBase style, int width, int height, int columnWidth, int rowHeight) {
			return new Bitmap(width, height);
		}
	}
}
