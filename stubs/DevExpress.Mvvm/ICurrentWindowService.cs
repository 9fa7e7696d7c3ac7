// Stand-in for the MVVM library's service of the current window.
namespace DevExpress.Mvvm {
	public interface ICurrentWindowService {
		void Close();
	}
}
