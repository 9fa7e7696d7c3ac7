// Stand-in for the outside exception helpers: a working replacement that throws what its name says.
using System;
namespace DevExpress.Office.Utils {
	public static class Exceptions {
		public static void ThrowInvalidOperationException(string message) {
			throw new InvalidOperationException(message);
		}
	}
}
