using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	/// <summary>
	/// The horizontal ruler; InnerIsVisible tells whether it is shown.
	/// </summary>
	public class HorizontalRulerControl : Control {
		public bool InnerIsVisible { get; set; }
	}
}
