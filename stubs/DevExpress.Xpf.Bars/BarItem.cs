// Stand-in for the engine's bar item: only the members the library calls.
namespace DevExpress.Xpf.Bars {
	public class BarItem {
		public bool IsEnabled { get; set; }
		public bool IsVisible { get; set; }
	}
}
