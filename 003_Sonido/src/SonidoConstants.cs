/*
 * Holds the product name as a public compile-time constant.
 */
namespace Sonido
{
	public class SonidoConstants
	{
		public const string ProductName = "SONIDOpro";
	}
}
