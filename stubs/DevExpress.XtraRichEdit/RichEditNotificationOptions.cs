// Stand-in for the engine's base of the editor options that notify their changes: the behaviour is in BaseOptions.
using DevExpress.Utils.Controls;

namespace DevExpress.XtraRichEdit {
	public abstract class RichEditNotificationOptions : BaseOptions {
	}
}
