// Stand-in for the engine's underline kinds: a type only.
namespace DevExpress.XtraRichEdit.Model
{
	public enum UnderlineType
	{
		None
	}
}
