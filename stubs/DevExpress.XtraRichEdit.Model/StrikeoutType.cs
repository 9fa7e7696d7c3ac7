// Stand-in for the engine's strikeout kinds: a type only.
namespace DevExpress.XtraRichEdit.Model
{
	public enum StrikeoutType
	{
		None
	}
}
