// Stand-in for the engine's mail merge options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class RichEditMailMergeOptions : RichEditNotificationOptions {
		public int ActiveRecord { get { return GetValue<int>(); } set { SetValue(value); } }
		public MailMergeCustomSeparators CustomSeparators { get; } = new MailMergeCustomSeparators();
		public string DataMember { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public object DataSource { get { return GetValue<object>(); } set { SetValue(value); } }
		public bool KeepLastParagraph { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool ViewMergedData { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
