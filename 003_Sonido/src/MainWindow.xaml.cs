/*
 * Main launcher window. The constructor builds a LicenseManager and asks to close the window when
 * the license is in error or unregistered, showing a message in the unregistered case. Each tile
 * starts a companion executable by file name only. Once the window has loaded, it shows the
 * version and license details.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Navigation;

namespace Sonido
{
	public partial class MainWindow : Window
	{
		private LicenseManager CurrentLicenseManager;

		public MainWindow()
		{
			CurrentLicenseManager = new LicenseManager();
			if (CurrentLicenseManager.ActiveLicenseType == LicenseManager.LicenseType.Error)
			{
				Close();
			}
			else if (CurrentLicenseManager.ActiveLicenseType == LicenseManager.LicenseType.NotRegistered)
			{
				MessageBox.Show(LicenseManager.NotRegisteredMessage);
				Close();
			}
			InitializeComponent();
		}

		private void button_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void TileCpel_Click(object sender, EventArgs e)
		{
			Process.Start("Cpel.exe");
		}

		private void TileCped_Click(object sender, EventArgs e)
		{
			Process.Start("Cped.exe");
		}

		private void TileCsi_Click(object sender, EventArgs e)
		{
			Process.Start("Csi.exe");
		}

		private void TileCas_Click(object sender, EventArgs e)
		{
			Process.Start("Cas.exe");
		}

		private void LinkSitoWeb_RequestNavigate(object sender, RequestNavigateEventArgs e)
		{
			Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
			// Marking the event handled keeps the hyperlink from also navigating by itself after
			// the browser has been started.
			e.Handled = true;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			TxtInfo.Text = string.Format("Ver. {0}\r\nLicenza: {1}\r\n{2}\r\n{3}",
				SystemHelper.GetEntryAssemblyVersion(),
				CurrentLicenseManager.GetDisplayTextLicenseType(),
				CurrentLicenseManager.GetDisplayTextLicenseUserId(),
				CurrentLicenseManager.GetDisplayTextExpiration());
		}
	}
}
