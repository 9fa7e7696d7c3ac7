// Stand-in for the engine's text view info: only the members the library calls.
namespace DevExpress.XtraRichEdit.Layout.Export {
	public class TextViewInfo {
		public System.Drawing.Size Size { get; set; }
	}
}
