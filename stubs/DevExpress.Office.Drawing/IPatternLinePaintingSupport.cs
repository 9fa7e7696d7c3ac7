// Stand-in for the engine's painting surface of pattern lines: a type only.
namespace DevExpress.Office.Drawing
{
	public interface IPatternLinePaintingSupport
	{
	}
}
