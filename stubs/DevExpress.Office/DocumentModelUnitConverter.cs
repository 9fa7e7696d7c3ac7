// Stand-in for the engine's unit converter.
namespace DevExpress.Office {
	public class DocumentModelUnitConverter {
	}
}
