// Stand-in for the engine's "no encoding chosen" value: a plain null here.
using System.Text;

namespace DevExpress.Office.Utils {
	public static class EmptyEncoding {
		public static Encoding Instance { get { return null; } }
	}
}
