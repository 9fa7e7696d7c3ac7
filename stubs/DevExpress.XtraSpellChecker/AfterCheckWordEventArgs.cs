// Stand-in for the spell checker's after-check-word arguments: only the members the library reads.
using System;

namespace DevExpress.XtraSpellChecker {
	public class AfterCheckWordEventArgs : EventArgs {
		public SpellCheckOperation Operation { get; set; }
	}
}
