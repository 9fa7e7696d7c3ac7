// Stand-in for the outside argument checks: a working replacement with the members the library calls.
using System;
namespace DevExpress.Utils {
	public static class Guard {
		public static void ArgumentNotNull(object value, string name) {
			if(value == null)
				throw new ArgumentNullException(name);
		}
	}
}
