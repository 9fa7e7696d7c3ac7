/*
 * ListBox behavior that brings the selected item's container into view on each selection change.
 * It subscribes when attached and unsubscribes when detaching, and does nothing when no item is
 * selected or no container has been generated.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace DevExpress.Xpf.RichEdit.ViewModel
{
	public class ScrollIntoViewBehavior : DevExpress.Mvvm.UI.Interactivity.Behavior<ListBox>
	{
		protected override void OnAttached()
		{
			base.OnAttached();
			this.AssociatedObject.SelectionChanged += ScrollIntoView;
		}

		protected override void OnDetaching()
		{
			this.AssociatedObject.SelectionChanged -= ScrollIntoView;
			base.OnDetaching();
		}

		void ScrollIntoView(object o, SelectionChangedEventArgs e)
		{
			var lb = o as ListBox;
			if (lb == null)
				return;
			if (lb.SelectedItem == null)
				return;
			var listBoxItem = lb.ItemContainerGenerator.ContainerFromItem(lb.SelectedItem) as System.Windows.Controls.ListBoxItem;
			if (listBoxItem != null)
				listBoxItem.BringIntoView();
		}
	}
}
