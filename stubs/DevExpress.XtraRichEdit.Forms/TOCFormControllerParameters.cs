// Stand-in for the engine's table of contents form parameters.
namespace DevExpress.XtraRichEdit.Forms {
	public class TOCFormControllerParameters {
	}
}
