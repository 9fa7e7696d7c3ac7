// Stand-in for the engine's layout unit converter: a type only.
namespace DevExpress.Office.Layout
{
	public class DocumentLayoutUnitConverter
	{
	}
}
