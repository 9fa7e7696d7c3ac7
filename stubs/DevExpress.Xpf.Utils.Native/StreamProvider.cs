// Stand-in for the outside stream provider base: a working replacement that opens streams, paths and file URIs, and touches no WPF type.
using System;
using System.IO;
namespace DevExpress.Xpf.Utils.Native {
	public class StreamProvider {
		public virtual Stream GetStream(object source) {
			Stream stream = source as Stream;
			if(stream != null)
				return stream;
			string path = source as string;
			if(path != null)
				return GetStream(path);
			Uri uri = source as Uri;
			if(uri != null)
				return GetStream(uri);
			return null;
		}
		protected virtual Stream GetStream(string path) {
			return File.OpenRead(path);
		}
		protected Stream GetStream(Uri uri) {
			if(!uri.IsAbsoluteUri || !uri.IsFile || !File.Exists(uri.LocalPath))
				return null;
			return new FileStream(uri.LocalPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		}
	}
}
