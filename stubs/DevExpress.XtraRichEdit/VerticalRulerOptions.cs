// Stand-in for the engine's vertical ruler options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class VerticalRulerOptions : RichEditNotificationOptions {
		public RichEditRulerVisibility Visibility { get { return GetValue<RichEditRulerVisibility>(); } set { SetValue(value); } }
	}
}
