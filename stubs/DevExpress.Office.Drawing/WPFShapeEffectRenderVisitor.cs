// Stand-in for the engine's WPF effect builder: only the members the library calls.
using System.Collections.Generic;
using System.Windows.Media;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Office.Drawing {
	public class WPFShapeEffectRenderVisitor : IDrawingEffectVisitor {
		readonly List<Visual> effects = new List<Visual>();
		/// <summary>
		/// The constructor ignores its arguments, Effects stays empty, and both Calculate methods
		/// return null in this stub.
		/// </summary>
		public WPFShapeEffectRenderVisitor(DocumentModel documentModel, IShapeGeometryInfo geometryInfo, Pen pen, Matrix transform) {
		}
		public bool IsConnectorShape { get; set; }
		public Brush ParentFillBrush { get; set; }
		public bool ParentIsRendered { get { return false; } }
		public List<Visual> Effects { get { return effects; } }
		public Visual CalculateShadow(Visual visual) {
			return null;
		}
		public Visual CalculateReflection(Visual visual) {
			return null;
		}
	}
}
