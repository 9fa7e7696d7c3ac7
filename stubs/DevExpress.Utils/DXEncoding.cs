// Stand-in for the engine's encoding helper: only the default encoding the library names.
using System.Text;

namespace DevExpress.Utils {
	public static class DXEncoding {
		public static Encoding Default { get { return Encoding.Default; } }
	}
}
