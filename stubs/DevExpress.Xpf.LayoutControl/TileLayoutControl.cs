// Stand-in for the tile layout control: a wrap panel of tiles.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "DevExpress.Xpf.LayoutControl")]

namespace DevExpress.Xpf.LayoutControl
{
	public class TileLayoutControl : WrapPanel
	{
	}
}
