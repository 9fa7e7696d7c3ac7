// Small working replacement for the engine's model-to-layout unit converter: model units are twips (1/1440 inch), layout units 1/300 inch.
using System;

namespace DevExpress.Office {
	public class DocumentModelUnitToLayoutUnitConverter {
		const float ModelUnitsPerLayoutUnit = 1440f / 300f;
		public System.Drawing.Size ToModelUnits(System.Drawing.Size size) {
			return new System.Drawing.Size((int)Math.Round(ToModelUnits(size.Width)), (int)Math.Round(ToModelUnits(size.Height)));
		}
		public float ToModelUnits(float value) {
			return value * ModelUnitsPerLayoutUnit;
		}
		public float ToLayoutUnits(float value) {
			return value / ModelUnitsPerLayoutUnit;
		}
	}
}
