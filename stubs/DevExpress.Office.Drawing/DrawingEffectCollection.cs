// Stand-in for the engine's effect list: only the members the library calls.
using System.Collections;
using System.Collections.Generic;
namespace DevExpress.Office.Drawing {
	public class DrawingEffectCollection : IEnumerable<IDrawingEffect> {
		readonly List<IDrawingEffect> innerList = new List<IDrawingEffect>();
		public List<IDrawingEffect> InnerList { get { return innerList; } }
		public void Add(IDrawingEffect effect) {
			innerList.Add(effect);
		}
		public IEnumerator<IDrawingEffect> GetEnumerator() {
			return innerList.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() {
			return GetEnumerator();
		}
	}
}
