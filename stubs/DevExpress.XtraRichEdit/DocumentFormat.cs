// Stand-in for the engine's document format: a type only.
namespace DevExpress.XtraRichEdit
{
	public struct DocumentFormat
	{
	}
}
