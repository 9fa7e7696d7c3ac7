// Stand-in for the engine's layout box info: only the members the library calls.
namespace DevExpress.XtraRichEdit.Layout {
	public class BoxInfo {
		public System.Drawing.Size Size { get; set; }
	}
}
