// Stand-in for an item of a super tooltip.
using System.Windows.Controls;

namespace DevExpress.Xpf.Core {
	public class SuperTipItem : Control {
	}
}
