// Stand-in for the engine's editor control interface: only the members the library calls.
namespace DevExpress.XtraRichEdit {
	public interface IRichEditControl {
		InnerRichEditControl InnerControl { get; }
	}
}
