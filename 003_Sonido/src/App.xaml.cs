using System.Linq;
using System.Windows;

namespace Sonido
{
	public partial class App : Application
	{
		protected override void OnStartup(StartupEventArgs e)
		{
			base.OnStartup(e);
			MainWindow window = new MainWindow();
			// A refused licence has already closed the window, which WPF then refuses to show.
			if (Windows.OfType<Window>().Contains(window))
			{
				window.Show();
			}
			else
			{
				Shutdown();
			}
		}
	}
}
