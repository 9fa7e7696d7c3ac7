// Stand-in for the engine's symbol properties: a type only.
namespace DevExpress.XtraRichEdit.Forms {
	public class SymbolProperties {
	}
}
