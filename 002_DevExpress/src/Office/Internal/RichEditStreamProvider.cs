/*
 * Opens read-only streams for several kinds of source before falling back to the base provider.
 */
using DevExpress.Xpf.Utils.Native;
using System;
using System.IO;

namespace DevExpress.Office.Internal {
	public class RichEditStreamProvider : StreamProvider {
		public override Stream GetStream(object source) {
			byte[] bytes = source as byte[];
			if (bytes != null) {
				return new MemoryStream(bytes);
			}
			FileInfo fileInfo = source as FileInfo;
			if(fileInfo != null) {
				// FileShare.ReadWrite lets a file still be read while another process has it open
				// for writing.
				return fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			}
			return base.GetStream(source);
		}
		protected override Stream GetStream(string path) {
			try {
				return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			}
			catch {
				Uri uri;
				if(Uri.TryCreate(path, UriKind.RelativeOrAbsolute, out uri))
					return GetStream(uri);
			}
			return null;
		}
	}
}
