// Stand-in for the engine's table of contents form controller.
namespace DevExpress.XtraRichEdit.Forms {
	public class TableOfContentsFormController {
		public TableOfContentsFormController(IRichEditControl control, TOCFormControllerParameters parameters, int previewWidth) {
		}
		public int MaxLevelsValue { get; set; }
		public bool UseLevels { get; set; }
		public bool ShowPageNumbers { get; set; }
		public bool RightAlignPageNumbers { get; set; }
		public bool UseHyperlinks { get; set; }
		/// <summary>
		/// Empty here; the engine's controller changes the document's table of contents.
		/// </summary>
		public void ApplyChanges() {
		}
	}
}
