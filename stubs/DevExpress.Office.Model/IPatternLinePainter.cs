// Stand-in for the engine's pattern-line painter: a type only.
namespace DevExpress.Office.Model
{
	public interface IPatternLinePainter<T>
	{
	}
}
