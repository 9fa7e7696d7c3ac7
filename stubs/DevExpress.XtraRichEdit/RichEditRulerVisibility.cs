// Stand-in for the engine's ruler visibility: only the members the library names.
namespace DevExpress.XtraRichEdit
{
	public enum RichEditRulerVisibility
	{
		Auto
	}
}
