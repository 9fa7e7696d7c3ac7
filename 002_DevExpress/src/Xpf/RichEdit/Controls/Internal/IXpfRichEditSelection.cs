/*
 * Contract for a selection that collects rectangles, ellipses and floating-object rectangles, then
 * recalculates.
 */
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public interface IXpfRichEditSelection {
		SelectionType Type { get; }
		/// <summary>
		/// Shapes arrive as WPF Rect values, but their transforms are System.Drawing matrices.
		/// </summary>
		void AddRect(System.Windows.Rect rect, System.Drawing.Drawing2D.Matrix transform);
		void AddEllipse(System.Windows.Rect rect, System.Drawing.Drawing2D.Matrix transform);
		void AddFloatingObjectRect(System.Windows.Rect rect, System.Drawing.Drawing2D.Matrix transform);
		void Recalculate();
	}
}
