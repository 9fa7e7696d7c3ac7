/*
 * Adapts a WPF bar item to the command UI state interface, so commands can read and set its value,
 * checked, enabled and visible state. Each member checks the item's runtime type and ignores state
 * the item cannot hold.
 */
using System;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Office.UI;
namespace DevExpress.Office.Internal {
	#region BarItemCommandUIState
	public class BarItemCommandUIState : ICommandUIState {
		readonly BarItem item;
		public BarItemCommandUIState(BarItem item) {
			Guard.ArgumentNotNull(item, "item");
			this.item = item;
		}
		#region Properties
		protected BarItem Item { get { return item; } }
		#endregion
		#region ICommandUIState Members
		public virtual object EditValue {
			get {
				// A BarEditItem is tried first, then IEditValueBarItem; any other item reports
				// null.
				BarEditItem barEditItem = item as BarEditItem;
				if (barEditItem != null)
					return barEditItem.EditValue;
				IEditValueBarItem editValueBarItem = item as IEditValueBarItem;
				if (editValueBarItem != null)
					return editValueBarItem.EditValue;
				return null;
			}
			set {
				BarEditItem barEditItem = item as BarEditItem;
				// Writes only on change; an item that also implements IEditValueBarItem is
				// assigned again below.
				if (barEditItem != null && !Object.Equals(barEditItem.EditValue, value))
					barEditItem.EditValue = value;
				IEditValueBarItem editValueBarItem = item as IEditValueBarItem;
				// BarButtonColorEditItem is excluded from this assignment.
				if (editValueBarItem != null && !(item is BarButtonColorEditItem)) {
					editValueBarItem.EditValue = value;
				}
			}
		}
		public bool Checked {
			get {
				BarCheckItem barCheckItem = item as BarCheckItem;
				if (barCheckItem != null)
					return barCheckItem.IsChecked == true;
				return false;
			}
			set {
				BarCheckItem checkItem = item as BarCheckItem;
				if (checkItem != null)
					checkItem.IsChecked = value;
			}
		}
		public bool Enabled {
			get { return item.IsEnabled; }
			set { item.IsEnabled = value; }
		}
		public bool Visible {
			get { return item.IsVisible; }
			set { item.IsVisible = value; }
		}
		#endregion
	}
	#endregion
}
