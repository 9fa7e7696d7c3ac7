// Stand-in for a bar's docking: the container it docks to.
namespace DevExpress.Xpf.Bars {
	public class BarDockInfo {
		public BarContainerType ContainerType { get; set; }
	}
}
