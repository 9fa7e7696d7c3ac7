// Stand-in for the type converter the encoding properties name: a plain TypeConverter.
using System.ComponentModel;

namespace DevExpress.Office.Design {
	public class EncodingConverter : TypeConverter {
	}
}
