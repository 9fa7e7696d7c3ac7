// Stand-in for the engine's table borders.
namespace DevExpress.XtraRichEdit.Model {
	public interface ITableBorders {
	}
}
