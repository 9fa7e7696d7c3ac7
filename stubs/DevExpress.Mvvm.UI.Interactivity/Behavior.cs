// Stand-in for the MVVM library's behavior base.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity {
	public abstract class Behavior<T> where T : DependencyObject {
		protected T AssociatedObject { get; private set; }
		protected virtual void OnAttached() {
		}
		protected virtual void OnDetaching() {
		}
	}
}
