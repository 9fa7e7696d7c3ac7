// Stand-in for the MVVM library's view model base: no services are registered here.
namespace DevExpress.Mvvm {
	public class ViewModelBase {
		protected T GetService<T>() where T : class {
			return null;
		}
	}
}
