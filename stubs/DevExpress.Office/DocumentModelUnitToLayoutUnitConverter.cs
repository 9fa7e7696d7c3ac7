// Stand-in for the engine's model-to-layout unit converter: only the members the library calls.
namespace DevExpress.Office {
	public class DocumentModelUnitToLayoutUnitConverter {
		public System.Drawing.Size ToModelUnits(System.Drawing.Size size) {
			return size;
		}
		public float ToModelUnits(float value) {
			return value;
		}
		public float ToLayoutUnits(float value) {
			return value;
		}
	}
}
