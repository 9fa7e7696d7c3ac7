// Stand-in for the engine's ruler visibility values.
namespace DevExpress.XtraRichEdit {
	public enum RichEditRulerVisibility { Auto, Hidden }
}
