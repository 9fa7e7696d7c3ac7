/*
 * Returns the entry assembly's version as text, such as 1.2.0.0.
 */
using System.Reflection;

namespace Sonido
{
	public static class SystemHelper
	{
		public static string GetEntryAssemblyVersion()
		{
			return Assembly.GetEntryAssembly().GetName().Version.ToString();
		}
	}
}
