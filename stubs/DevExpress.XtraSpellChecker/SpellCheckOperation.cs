// Stand-in for the spell checker's operations: the ones the library tests.
namespace DevExpress.XtraSpellChecker {
	public enum SpellCheckOperation {
		Change,
		SilentChange,
		AddToDictionary,
		Delete,
		ChangeAll
	}
}
