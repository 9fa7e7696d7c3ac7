// Stand-in for the engine's table style collection: a type only.
namespace DevExpress.XtraRichEdit.Model
{
	public class TableStyleCollection
	{
	}
}
