// Stand-in for the engine's rule for image sizes in HTML: only the members the library names.
namespace DevExpress.XtraRichEdit.Export.Html {
	public enum ExportImageSize {
		Auto
	}
}
