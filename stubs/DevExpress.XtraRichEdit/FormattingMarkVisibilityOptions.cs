// Stand-in for the engine's formatting mark visibility options: plain properties kept by BaseOptions, only those the library uses.
namespace DevExpress.XtraRichEdit {
	public class FormattingMarkVisibilityOptions : RichEditNotificationOptions {
		public RichEditFormattingMarkVisibility HiddenText { get { return GetValue<RichEditFormattingMarkVisibility>(); } set { SetValue(value); } }
		public RichEditFormattingMarkVisibility ParagraphMark { get { return GetValue<RichEditFormattingMarkVisibility>(); } set { SetValue(value); } }
		public RichEditFormattingMarkVisibility Separator { get { return GetValue<RichEditFormattingMarkVisibility>(); } set { SetValue(value); } }
		public RichEditFormattingMarkVisibility Space { get { return GetValue<RichEditFormattingMarkVisibility>(); } set { SetValue(value); } }
		public RichEditFormattingMarkVisibility TabCharacter { get { return GetValue<RichEditFormattingMarkVisibility>(); } set { SetValue(value); } }
	}
}
