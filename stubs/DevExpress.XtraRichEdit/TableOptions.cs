// Stand-in for the engine's table options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class TableOptions : RichEditNotificationOptions {
		public RichEditTableGridLinesVisibility GridLines { get { return GetValue<RichEditTableGridLinesVisibility>(); } set { SetValue(value); } }
	}
}
