// Stand-in for the engine's numbering preview control interface.
namespace DevExpress.XtraRichEdit.Forms {
	public interface ISimpleRichEditControl {
	}
}
