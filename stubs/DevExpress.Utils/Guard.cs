// Stand-in for the engine's argument checks: only the one the library calls.
using System;

namespace DevExpress.Utils
{
	public static class Guard
	{
		public static void ArgumentNotNull(object value, string name)
		{
			if (value == null)
				throw new ArgumentNullException(name);
		}
	}
}
