// Stand-in for the engine's XAML exporter of the underline brick: a type only.
namespace DevExpress.XtraRichEdit.Printing
{
	public class UnderlineBrickXamlExporter
	{
	}
}
