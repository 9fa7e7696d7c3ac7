// Stand-in for the engine's spell check command: only the members the library uses.
using DevExpress.XtraSpellChecker;

namespace DevExpress.XtraRichEdit.Commands {
	public class CheckSpellingCommand : RichEditCommand {
		public CheckSpellingCommand(IRichEditControl control)
			: base(control) {
		}
		protected virtual ISpellChecker SpellChecker { get { return null; } }
	}
}
