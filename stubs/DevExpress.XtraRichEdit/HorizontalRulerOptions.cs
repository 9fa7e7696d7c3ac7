// Stand-in for the engine's horizontal ruler options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class HorizontalRulerOptions : RichEditNotificationOptions {
		public bool ShowLeftIndent { get { return GetValue(true); } set { SetValue(value); } }
		public bool ShowRightIndent { get { return GetValue(true); } set { SetValue(value); } }
		public bool ShowTabs { get { return GetValue(true); } set { SetValue(value); } }
		public RichEditRulerVisibility Visibility { get { return GetValue<RichEditRulerVisibility>(); } set { SetValue(value); } }
	}
}
