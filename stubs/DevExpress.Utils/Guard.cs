// Stand-in for the argument checks of the vendor's utilities.
using System;

namespace DevExpress.Utils {
	public static class Guard {
		public static void ArgumentNotNull(object value, string name) {
			if (value == null)
				throw new ArgumentNullException(name);
		}
	}
}
