// Stand-in for the engine's bar edit item: only the members the library calls.
namespace DevExpress.Xpf.Bars {
	public class BarEditItem : BarItem {
		public object EditValue { get; set; }
	}
}
