// Stand-in for the link of a list bar item.
namespace DevExpress.Xpf.Bars {
	public class BarListItemLink : BarItemLink {
	}
}
