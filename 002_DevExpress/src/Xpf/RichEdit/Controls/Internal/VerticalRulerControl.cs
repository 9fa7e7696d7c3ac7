using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	/// <summary>
	/// The vertical ruler; InnerIsVisible tells whether it is shown.
	/// </summary>
	public class VerticalRulerControl : Control {
		public bool InnerIsVisible { get; set; }
	}
}
