// Stand-in for the spell checker: only the members the library calls.
using System;

namespace DevExpress.XtraSpellChecker {
	public interface ISpellChecker {
		event EventHandler<AfterCheckWordEventArgs> AfterCheckWord;
	}
}
