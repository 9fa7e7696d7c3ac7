// Stand-in for the engine's numbering form parameters.
namespace DevExpress.XtraRichEdit.Forms {
	public class NumberingListFormControllerParameters {
		public IRichEditControl Control { get; set; }
	}
}
