// Stand-in for the engine's printing service interface.
namespace DevExpress.XtraRichEdit.Services {
	public interface IRichEditPrintingService {
		void ShowPrintPreview(IRichEditControl control);
	}
}
