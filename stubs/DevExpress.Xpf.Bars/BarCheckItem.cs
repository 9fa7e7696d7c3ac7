// Stand-in for the engine's bar check item: only the members the library calls.
namespace DevExpress.Xpf.Bars {
	public class BarCheckItem : BarItem {
		public bool? IsChecked { get; set; }
	}
}
