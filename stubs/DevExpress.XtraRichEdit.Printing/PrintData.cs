// Stand-in for the engine's print data: a type only.
namespace DevExpress.XtraRichEdit.Printing {
	public class PrintData {
	}
}
