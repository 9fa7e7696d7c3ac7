// Stand-in for the engine's way CSS properties are exported: only the members the library names.
namespace DevExpress.XtraRichEdit.Export.Html {
	public enum CssPropertiesExportType {
		Style
	}
}
