// Stand-in for the tile layout control: a wrap panel of tiles, each raising Click when clicked.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "DevExpress.Xpf.LayoutControl")]

namespace DevExpress.Xpf.LayoutControl
{
	public class TileLayoutControl : WrapPanel
	{
	}

	public class Tile : HeaderedContentControl
	{
		public event EventHandler Click;

		public Tile()
		{
			Width = 150;
			Height = 150;
			Margin = new Thickness(5);
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonUp(e);
			Click?.Invoke(this, EventArgs.Empty);
		}
	}
}
