// Stand-in for the engine's numbering form controller: only the members the library calls.
using System;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Forms {
	/// <summary>
	/// Most methods here do nothing or give a fixed value: ApplyChanges and
	/// ApplyChangesWithoutCustomization leave the paragraphs untouched, unlike the engine's
	/// controller, which applies the list to them.
	/// </summary>
	public class NumberingListFormController {
		public static readonly AbstractNumberingList NoneList = new AbstractNumberingList();
		public NumberingListFormController(NumberingListFormControllerParameters parameters) {
		}
		public ParagraphList Paragraphs { get; set; }
		public bool RestartNumbering { get; set; }
		public bool ContinuePreviousList { get; set; }
		public int LevelIndex { get; set; }
		public bool GetEnabledStatusForRestartAndContinue(bool isNumberedTabSelected, bool isOutlineNumberedTabSelected) {
			return false;
		}
		public void ApplyChangesWithoutCustomization(bool isNumberedTabSelected, bool isOutlineNumberedTabSelected, AbstractNumberingList list) {
		}
		public void ApplyChanges(AbstractNumberingList source) {
		}
		public void ShowCustomizeForm(AbstractNumberingList source, Action<AbstractNumberingList, ListLevelCollection<ListLevel>> showCustomizeForm) {
			showCustomizeForm(source, source.Levels);
		}
		// The list starts at 1; the changes are applied when the form is closed with OK.
		public void ShowNumberingListFormCore(AbstractNumberingList source, ListLevelCollection<ListLevel> listLevels, bool multiLevels, Func<ListLevelCollection<ListLevel>, int, bool, bool> showForm) {
			if (showForm(listLevels, 1, multiLevels))
				ApplyChanges(source);
		}
		/// <summary>
		/// Always null in this stub, unlike the engine, which gives the list the selection uses.
		/// </summary>
		public AbstractNumberingList GetSelectedAbstractNumberingList() {
			return null;
		}
		public NumberingType GetNumberingType(AbstractNumberingList list) {
			return list.NumberingType;
		}
		public NumberingType GetAllowedNumberingType(NumberingType type) {
			return type;
		}
		public ParagraphIndex GetIndexOfParagraphInListBeforeCurrent() {
			return default(ParagraphIndex);
		}
		public bool IsParagraphInDifferentListFromCurrent(ParagraphIndex index) {
			return false;
		}
	}
}
