// Stand-in for the printing library's printable interface: a type only.
namespace DevExpress.XtraPrinting {
	public interface IPrintable {
	}
}
