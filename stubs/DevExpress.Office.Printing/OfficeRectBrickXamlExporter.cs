// Stand-in for the engine's XAML exporter of the rectangle brick: a type only.
namespace DevExpress.Office.Printing {
	public class OfficeRectBrickXamlExporter {
	}
}
