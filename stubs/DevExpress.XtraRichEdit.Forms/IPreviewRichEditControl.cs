// Stand-in for the engine's preview control interface.
namespace DevExpress.XtraRichEdit.Forms {
	public interface IPreviewRichEditControl {
	}
}
