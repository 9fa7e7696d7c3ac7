// Stand-in for the sides a bar can dock to.
namespace DevExpress.Xpf.Bars {
	public enum BarContainerType { None, Top }
}
