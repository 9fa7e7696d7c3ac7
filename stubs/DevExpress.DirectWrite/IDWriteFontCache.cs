// Stand-in for the engine's font cache interface: no members are used.
namespace DevExpress.DirectWrite {
	public interface IDWriteFontCache {
	}
}
