// Stand-in for the engine's comment options: plain properties kept by BaseOptions, only those the library uses.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraRichEdit {
	public class CommentOptions : RichEditNotificationOptions {
		public string Author { get { return GetValue(string.Empty); } set { SetValue(value); } }
		public Color Color { get { return GetValue<Color>(); } set { SetValue(value); } }
		public bool HighlightCommentedRange { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool ShowAllAuthors { get { return GetValue(true); } set { SetValue(value); } }
		public RichEditCommentVisibility Visibility { get { return GetValue<RichEditCommentVisibility>(); } set { SetValue(value); } }
		public ObservableCollection<string> VisibleAuthors { get; } = new ObservableCollection<string>();
	}
}
