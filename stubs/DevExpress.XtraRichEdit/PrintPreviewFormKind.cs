// Stand-in for the engine's print preview kinds.
namespace DevExpress.XtraRichEdit
{
	public enum PrintPreviewFormKind
	{
		Standard,
		Ribbon
	}
}
