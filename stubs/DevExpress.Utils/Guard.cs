// Stand-in for the engine's argument guard: only the check the library calls.
namespace DevExpress.Utils
{
	public static class Guard
	{
		public static void ArgumentNotNull(object value, string name)
		{
			if (value == null)
				throw new System.ArgumentNullException(name);
		}
	}
}
