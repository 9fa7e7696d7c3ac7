// Stand-in for the engine model's formatting mark visibility: ConvertExtensions names it in an alias and uses none of it.
namespace DevExpress.XtraRichEdit.Model
{
	public enum FormattingMarkVisibility
	{
	}
}
