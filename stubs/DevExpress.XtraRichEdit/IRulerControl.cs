// Stand-in for the engine's ruler control interface.
namespace DevExpress.XtraRichEdit {
	public interface IRulerControl {
		int GetRulerSizeInPixels();
	}
}
