// Stand-in for the arguments of the engine's options Changed event: the library reads none of them.
using System;

namespace DevExpress.Utils.Controls {
	public class BaseOptionChangedEventArgs : EventArgs {
	}
}
