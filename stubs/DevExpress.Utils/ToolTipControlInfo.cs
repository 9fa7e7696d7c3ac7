// Stand-in for a tooltip's content: the object it belongs to and its texts.
namespace DevExpress.Utils {
	public class ToolTipControlInfo {
		public ToolTipControlInfo(object obj) {
			Object = obj;
		}
		public object Object { get; set; }
		public string Text { get; set; }
		public string Header { get; set; }
		public string Footer { get; set; }
	}
}
