// Stand-in for the engine's table style form controller.
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Forms {
	public class TableStyleFormControllerBase {
		public ITableBorders CurrentBorders { get; set; }
	}
}
