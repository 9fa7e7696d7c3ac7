// Stand-in for a tile of the tile layout control: it raises Click when clicked.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DevExpress.Xpf.LayoutControl
{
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
