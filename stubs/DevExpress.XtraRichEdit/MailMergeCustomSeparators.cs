// Stand-in for the engine's custom separators of mail merge: the library only passes it on.
namespace DevExpress.XtraRichEdit {
	public class MailMergeCustomSeparators {
	}
}
