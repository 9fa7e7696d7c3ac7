// Stand-in for the engine's model copy command: only the member the library calls.
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentModelCopyCommand {
		public static void CopyStylesCore(TableStyleCollection targetStyles, TableStyleCollection sourceStyles, bool forceCopy) {
		}
	}
}
