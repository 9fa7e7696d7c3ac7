// Stand-in for the engine's image type converter: only the members the library calls.
using System.ComponentModel;
namespace DevExpress.Utils.Design {
	public class DXImageConverter : TypeConverter {
	}
}
