/*
 * Contract exposing a DocumentFormat together with a Stream, both read-only.
 */
namespace DevExpress.Xpf.RichEdit {
	using System.IO;
	using DevExpress.XtraRichEdit;
	public interface IRichEditDocumentLoader {
		DocumentFormat Format { get; }
		Stream Stream { get; }
	}
}
