// Stand-in for the engine's printing options: only the members the library reads.
namespace DevExpress.XtraRichEdit
{
	public class PrintingOptions
	{
		public PrintPreviewFormKind PrintPreviewFormKind { get; set; }
	}
}
