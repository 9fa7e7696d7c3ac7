// Stand-in for the engine's document formats.
namespace DevExpress.XtraRichEdit {
	public enum DocumentFormat { Undefined }
}
