// Stand-in for the engine's string ids: a type only.
namespace DevExpress.XtraRichEdit.Localization
{
	public enum XtraRichEditStringId
	{
		None
	}
}
