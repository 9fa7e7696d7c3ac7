// Stand-in for the engine's mouse wheel arguments.
using System;

namespace DevExpress.XtraRichEdit.Mouse {
	public class MouseWheelEventArgsEx : EventArgs {
	}
}
