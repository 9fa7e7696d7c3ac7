// Stand-in for the engine's rectangular object: a type only.
namespace DevExpress.XtraRichEdit.Utils {
	public interface IRectangularObject {
	}
}
