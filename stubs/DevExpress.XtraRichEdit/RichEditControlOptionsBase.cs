// Stand-in for the engine's editor options: only the members the library reads.
namespace DevExpress.XtraRichEdit
{
	public class RichEditControlOptionsBase
	{
		public PrintingOptions Printing { get { return null; } }
	}
}
