// Stand-in for the engine's image info: only the members the library calls.
using System;
namespace DevExpress.Utils.Gallery.Xpf {
	public class DXImageInfo {
		public Uri MakeUri() {
			return null;
		}
	}
}
