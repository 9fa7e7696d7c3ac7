// Stand-in for the engine's bar item with an edit value: only the members the library calls.
namespace DevExpress.Xpf.Office.UI {
	public interface IEditValueBarItem {
		object EditValue { get; set; }
	}
}
