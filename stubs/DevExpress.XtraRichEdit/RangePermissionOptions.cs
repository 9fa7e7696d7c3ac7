// Stand-in for the engine's range permission options: plain properties kept by BaseOptions, only those the library uses.
using System.Drawing;

namespace DevExpress.XtraRichEdit {
	public class RangePermissionOptions : RichEditNotificationOptions {
		public Color BracketsColor { get { return GetValue(Color.FromArgb(255, 127, 127, 127)); } set { SetValue(value); } }
		public Color HighlightBracketsColor { get { return GetValue(Color.FromArgb(255, 164, 160, 0)); } set { SetValue(value); } }
		public Color HighlightColor { get { return GetValue(Color.FromArgb(255, 255, 254, 213)); } set { SetValue(value); } }
		public RichEditRangePermissionVisibility Visibility { get { return GetValue<RichEditRangePermissionVisibility>(); } set { SetValue(value); } }
	}
}
