// Stand-in for the engine's effect order: only the members the library calls.
using System.Collections.Generic;
namespace DevExpress.Office.Drawing {
	public class ShapeEffectComparer : IComparer<IDrawingEffect> {
		public int Compare(IDrawingEffect x, IDrawingEffect y) {
			return 0;
		}
	}
}
