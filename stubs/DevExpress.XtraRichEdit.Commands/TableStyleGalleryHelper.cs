// Stand-in for the engine's table style gallery rendering: blank previews.
using System.Drawing;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Commands {
	public static class TableStyleGalleryHelper {
		public static Table GetSourceTable(DocumentModel documentModel) {
			return null;
		}
		public static int CalculateHash(TableStyle style) {
			return 0;
		}
		public static Bitmap CreateBitmap(DocumentModel documentModel, Table sourceTable, StyleFormattingBase style, int width, int height, int columnWidth, int rowHeight) {
			return new Bitmap(width, height);
		}
	}
}
