// Stand-in for the engine's options of the fields updated on import: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit.Import {
	public class UpdateFieldOptions : RichEditNotificationOptions {
		public bool Date { get { return GetValue(true); } set { SetValue(value); } }
		public bool Time { get { return GetValue(true); } set { SetValue(value); } }
	}
}
