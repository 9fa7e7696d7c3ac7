// Stand-in for the bar item that hosts an editor described by its settings.
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Bars {
	public class BarEditItem : BarItem {
		public object EditValue { get; set; }
		public BaseEditSettings EditSettings { get; set; }
	}
}
