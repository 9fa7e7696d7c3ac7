// Stand-in for the engine's kinds of view.
namespace DevExpress.XtraRichEdit {
	public enum RichEditViewType { Simple, Draft, PrintLayout, ReadingLayout }
}
