/*
 * Drives the numbering list dialog. It builds three preview lists of rich edit controls (bulleted,
 * numbered, outline), each headed by a None entry, selects the entry that matches the document's
 * current list, and applies the chosen list through a NumberingListFormController when OK is
 * pressed. Under the POCO view model convention, changes to the virtual properties reach the
 * On...Changed and On...Changing handlers, so changes to indexes, values and the tab keep the
 * Customize, OK, Restart and Continue flags in step. Customize hides the main dialog and opens a
 * customization dialog owned by it, then shows the main dialog again if that dialog is cancelled.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.Xpf.RichEdit.View.Native;
using DevExpress.Utils;
using System.Windows;
using DevExpress.Xpf.RichEdit.View;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.Office;
using DevExpress.Office.Internal;
using DevExpress.XtraRichEdit.Internal;
namespace DevExpress.Xpf.RichEdit.ViewModel
{
	[POCOViewModel]
	public class NumberingListViewModel : ViewModelBase
	{
		/// <summary>
		/// Instances should come from this factory, because ViewModelSource builds the POCO
		/// subclass that adds change notification and the On...Changed callbacks to the virtual
		/// properties.
		/// </summary>
		public static NumberingListViewModel Create(NumberingListFormControllerParameters controllerParameters) {
			return ViewModelSource.Create(() => new NumberingListViewModel(controllerParameters));
		}
		readonly IRichEditControl control;
		readonly NumberingListFormController controller;
		/// <summary>
		/// Throws on null parameters. The controller must exist before Initialize, which reads the
		/// current list and paragraph state from it.
		/// </summary>
		protected NumberingListViewModel(NumberingListFormControllerParameters controllerParameters) 
		{
			Guard.ArgumentNotNull(controllerParameters, nameof(controllerParameters));
			this.control = controllerParameters.Control;
			this.controller = new NumberingListFormController(controllerParameters);
			Initialize();
		}
		/// <summary>
		/// The tabs are built first, so the item lists exist before SetCurrentNumberedList searches
		/// them for an index.
		/// </summary>
		void Initialize() {
			InitializeTabs();
			InitializeNumberingMode();
		}
		public NumberingListFormController Controller { get { return controller; } }
		public ParagraphList Paragraphs { get { return Controller.Paragraphs; } }
		public IRichEditControl Control { get { return control; } }
		/// <summary>
		/// Casts the control's inner control to InnerRichEditDocumentServer, so an inner control of
		/// any other type throws InvalidCastException.
		/// </summary>
		public DocumentModelUnitConverter UnitConverter { get { return ((InnerRichEditDocumentServer)Control.InnerControl).DocumentModel.UnitConverter; } }
		public virtual bool RestartNumbering{ get; set; }
		public virtual bool ContinuePreviousList{ get; set; }
		public virtual List<SimpleRichEditControl> BulletedItems { get; set; }
		public virtual List<SimpleRichEditControl> NumberedItems { get; set; }
		public virtual List<SimpleRichEditControl> OutlineItems { get; set; }
		public virtual int ItemHeight { get; set; }
		public virtual bool CustomizeIsEnable { get; set; }
		public virtual SimpleRichEditControl BulletedValue { get; set; }
		public virtual SimpleRichEditControl NumberedValue { get; set; }
		public virtual SimpleRichEditControl OutlineValue { get; set; }
		public virtual int BulletedIndex { get; set; }
		public virtual int NumberedIndex { get; set; }
		public virtual int OutlineIndex { get; set; }
		public virtual NumberedTab SelectedTab { get; set; }
		public virtual bool CanCloseWithOK { get; set; }
		public virtual bool IsRestartEnabled { get; set; }
		public virtual bool IsContinueEnabled { get; set; }
		public virtual bool BulletedAllowed { get; set; }
		public virtual bool SimpleAllowed { get; set; }
		public virtual bool MultiLevelAllowed { get; set; }
		bool IsBulletedTabSelected { get { return SelectedTab == NumberedTab.Bulleted; } }
		bool IsNumberedTabSelected { get { return SelectedTab == NumberedTab.Numbered; } }
		bool IsOutlineNumberedTabSelected { get { return SelectedTab == NumberedTab.OutlineNumbered; } }
		public virtual NumberingListView View { get; set; }
		protected void OnRestartNumberingChanged() {
			Controller.RestartNumbering = RestartNumbering;
		}
		protected void OnContinuePreviousListChanged() {
			Controller.ContinuePreviousList = ContinuePreviousList;
		}
		/// <summary>
		/// This runs before SelectedTab takes the new value, so SelectedTab still names the old tab
		/// here. The old tab's index is carried over so the same position stays selected. An index
		/// of -1 passes through unchanged, because any count exceeds it.
		/// </summary>
		protected void OnSelectedTabChanging(NumberedTab newSelectedTab) {
			int index =0;
			switch (SelectedTab) {
				case NumberedTab.Bulleted:
					index = BulletedIndex;
					break;
				case NumberedTab.Numbered:
					index = NumberedIndex;
					break;
				case NumberedTab.OutlineNumbered:
					index = OutlineIndex;
					break;
				default:
					break;
			}
			switch (newSelectedTab) {
				case NumberedTab.Bulleted :
					// Clamps to the last item: with 4 items and index 6 the result is 3.
					BulletedIndex = BulletedItems.Count > index ? index : BulletedItems.Count - 1;
					break;
				case NumberedTab.Numbered:
					NumberedIndex = NumberedItems.Count > index ? index : NumberedItems.Count - 1;
					break;
				case NumberedTab.OutlineNumbered:
					OutlineIndex = OutlineItems.Count > index ? index : OutlineItems.Count - 1;
					break;
				default:
					break;
			}
		}
		protected void OnSelectedTabChanged() {
			SetRestartAndContinue();
		}
		/// <summary>
		/// Restart and Continue are enabled together, and only when the controller allows them for
		/// the current tab kind and the entry is a real list. Index 0 is the None entry and -1
		/// means no selection.
		/// </summary>
		void SetRestartAndContinue() {
			IsContinueEnabled = Controller.GetEnabledStatusForRestartAndContinue(IsNumberedTabSelected, IsOutlineNumberedTabSelected) && GetCurrentListIndex() > 0;
			IsRestartEnabled = IsContinueEnabled;
		}
		int GetCurrentListIndex() {
			if (IsNumberedTabSelected) {
				return NumberedIndex;
			}
			else if (IsOutlineNumberedTabSelected) {
				return OutlineIndex;
			}
			else {
				return BulletedIndex;
			}
		}
		/// <summary>
		/// Passes null to the controller when the current tab has no value, then closes the window.
		/// </summary>
		public void OnOkClick() {
			Controller.ApplyChangesWithoutCustomization(IsNumberedTabSelected, IsOutlineNumberedTabSelected, SelectedAbstractList());
			CloseCore();
		}
		public void Close() {
			CloseCore();
		}
		/// <summary>
		/// Does nothing when no ICurrentWindowService is available to this view model.
		/// </summary>
		void CloseCore() {
			var service = this.GetService<ICurrentWindowService>();
			if (service != null)
				service.Close();
		}
		/// <summary>
		/// SelectedTab matches at most one of the three checks; when none matches, or the matching
		/// tab has no value, the result is null.
		/// </summary>
		AbstractNumberingList SelectedAbstractList() {
			SimpleRichEditControl control = null;
			if (IsBulletedTabSelected)
				control = BulletedValue;
			if (IsNumberedTabSelected)
				control = NumberedValue;
			if (IsOutlineNumberedTabSelected)
				control = OutlineValue;
			if (control == null) 
				return null;
			return control.AbstractList;
		}
		protected void OnBulletedValueChanged() {
			OnValueChanged(BulletedValue);
		}
		protected void OnNumberedValueChanged() {
			OnValueChanged(NumberedValue);
		}
		protected void OnOutlineValueChanged() {
			OnValueChanged(OutlineValue);
		}
		/// <summary>
		/// OK follows whichever tab value changed last: a null value disables OK, and any control
		/// enables it.
		/// </summary>
		void OnValueChanged(SimpleRichEditControl control) {
			if(control == null) {
				CanCloseWithOK = false;
				return;
			}
			CanCloseWithOK = true;
		}
		protected void OnBulletedIndexChanged() {
			OnIndexChanged(BulletedIndex);
		}
		protected void OnNumberedIndexChanged() {
			OnIndexChanged(NumberedIndex);
		}
		protected void OnOutlineIndexChanged() {
			OnIndexChanged(OutlineIndex);
		}
		/// <summary>
		/// Only entries from 1 up can be customized. For example, index 0 (None) or -1 (nothing
		/// selected) disables Customize, while index 2 enables it.
		/// </summary>
		void OnIndexChanged(int index) {
			if(index < 1) {
				CustomizeIsEnable = false;
			}
			else {
				CustomizeIsEnable = true;
			}
			SetRestartAndContinue();
		}
		/// <summary>
		/// Keeps the main view so it can own the customization dialogs and be reopened after a
		/// cancel, then hides it. The controller calls back the bulleted form for the bulleted tab
		/// and the numbering form for both numbered tabs.
		/// </summary>
		public void OnCustomizeClick(NumberingListView view) {
			this.View = view;
			Action<AbstractNumberingList, ListLevelCollection<ListLevel>> showCustomizeForm;
			if (IsBulletedTabSelected)
				showCustomizeForm = ShowCustomizeBulletedListForm;
			else
				showCustomizeForm = ShowNumberingListForm;
			this.View.Hide();
			Controller.ShowCustomizeForm(SelectedAbstractList(), showCustomizeForm);
		}
		void ShowNumberingListForm(AbstractNumberingList source, ListLevelCollection<ListLevel> listLevels) {
			// The flag is true only for the outline tab, and ShowNumberingListFormBase is the
			// callback that shows the dialog.
			Controller.ShowNumberingListFormCore(source, listLevels, !IsNumberedTabSelected, ShowNumberingListFormBase);
		}
		/// <summary>
		/// Shows the numbered or outline dialog for the current tab. A true result counts as
		/// accepted; a false or null result reopens the main dialog modally and returns false.
		/// </summary>
		bool ShowNumberingListFormBase(ListLevelCollection<ListLevel> listLevels, int firstParagraphStartIndex, bool multiLevels) {
			var result = IsNumberedTabSelected ? 
				ShowCustomizeNumberedListForm(listLevels, Controller.LevelIndex, (RichEditControl)Control, firstParagraphStartIndex) : 
				ShowCustomizeOutlineNumberedListForm(listLevels, Controller.LevelIndex, (RichEditControl)Control, firstParagraphStartIndex);
			if (result == true) {
				return true;
			}
			else {
				this.View.ShowDialog();
				return false;
			}
		}
		SimpleNumberingListModelBase CreateNumberingListFormCore(ListLevelCollection<ListLevel> listLevels, int firstParagraphStartIndex, bool multiLevels) {
			if (multiLevels) {
				return new CustomizeOutlineNumberingListModel(listLevels, Controller.LevelIndex, (RichEditControl)control, firstParagraphStartIndex);
			}
			else {
				return new CustomizeNumberingListModel(listLevels, Controller.LevelIndex, (RichEditControl)control, firstParagraphStartIndex);
			}
		}
		/// <summary>
		/// Without a stored main view, the dialog gets no owner and inherits no theme.
		/// </summary>
		void ApplyOwnerAndThemeName(Window window) {
			if (this.View != null) {
				window.Owner = this.View;
				window.InheritTheme(this.View);
			}
		}
		/// <summary>
		/// The controller applies changes to the source list only when the dialog returns true; a
		/// false or null result reopens the main dialog and applies nothing.
		/// </summary>
		void ShowCustomizeBulletedListForm(AbstractNumberingList source, ListLevelCollection<ListLevel> listLevels) {
			var bulletedList = new CustomizeBulletedList();
			bulletedList.DataContext = CustomizeBulletedListViewModel.Create(listLevels, Controller.LevelIndex, control);
			ApplyOwnerAndThemeName(bulletedList);
			var res = bulletedList.ShowDialog();
			if (res != true) {
				this.View.ShowDialog();
				return;
			}
			Controller.ApplyChanges(source);
		}
		bool? ShowCustomizeNumberedListForm(ListLevelCollection<ListLevel> listLevels, int levelIndex, RichEditControl control, int startNumber) {
			var numberedList = new CustomizeNumberedList();
			numberedList.DataContext = CustomizeNumberingListModel.Create(listLevels, levelIndex, control, startNumber);
			ApplyOwnerAndThemeName(numberedList);
			return numberedList.ShowDialog();
		}
		bool? ShowCustomizeOutlineNumberedListForm(ListLevelCollection<ListLevel> listLevels, int levelIndex, RichEditControl control, int startNumber) {
			var outlineNumberedList = new CustomizeOutlineNumberedList();
			outlineNumberedList.DataContext = CustomizeOutlineNumberingListModel.Create(listLevels, levelIndex, control, startNumber);
			ApplyOwnerAndThemeName(outlineNumberedList);
			return outlineNumberedList.ShowDialog();
		}
		void InitializeTabs() {
			InitializeTabsCore();
			SetCurrentNumberedList();
		}
		/// <summary>
		/// When no list is selected, every tab index becomes -1. Otherwise the tab follows the
		/// allowed numbering type, falling back to the bulleted tab for any other type, and only
		/// that tab's list is searched.
		/// </summary>
		void SetCurrentNumberedList() {
			AbstractNumberingList currentList = Controller.GetSelectedAbstractNumberingList();
			if (currentList == null) {
				BulletedIndex = -1;
				NumberedIndex = -1;
				OutlineIndex = -1;
				return;
			}
			NumberingType type = Controller.GetNumberingType(currentList);
			switch (Controller.GetAllowedNumberingType(type)) {
				case NumberingType.MultiLevel:
					SelectedTab = NumberedTab.OutlineNumbered;
					OutlineIndex = FindNumberingListIndex(OutlineItems, currentList);
					break;
				case NumberingType.Simple:
					SelectedTab = NumberedTab.Numbered;
					NumberedIndex = FindNumberingListIndex(NumberedItems, currentList);
					break;
				case NumberingType.Bullet:
				default:
					SelectedTab = NumberedTab.Bulleted;
					BulletedIndex = FindNumberingListIndex(BulletedItems, currentList);
					break;
			}
		}
		/// <summary>
		/// Starts at 1 to skip the None entry, and a list that matches no preview maps to 0, which
		/// selects None. For example, a match at the third preview returns 3.
		/// </summary>
		int FindNumberingListIndex(List<SimpleRichEditControl> controlItems, AbstractNumberingList list) {
			for (int i = 1; i < controlItems.Count; i++) {
				if (controlItems[i].AbstractList.IsEqual(list))
					return i;
			}
			return 0;
		}
		/// <summary>
		/// ItemHeight must be set before the lists are built, because each preview control takes
		/// its width and height from it.
		/// </summary>
		void InitializeTabsCore() {
			NumberingOptions options = ((InnerRichEditDocumentServer)Control.InnerControl).Options.DocumentCapabilities.Numbering;
			BulletedAllowed = options.BulletedAllowed;
			SimpleAllowed = options.SimpleAllowed;
			MultiLevelAllowed = options.MultiLevelAllowed;
			ItemHeight = 150;
			BulletedItems = CreateNumberingItems(NumberingType.Bullet);
			NumberedItems = CreateNumberingItems(NumberingType.Simple);
			OutlineItems = CreateNumberingItems(NumberingType.MultiLevel);
		}
		/// <summary>
		/// Index 0 always holds the None entry, followed by the helper's previews for this type at
		/// the controller's level index.
		/// </summary>
		List<SimpleRichEditControl> CreateNumberingItems(NumberingType numberingType) {
			List<SimpleRichEditControl> items = CreateControlList();
			items.AddRange(NumberingListPreviewHelper.CreateSimpleRichEditControlList(Control, numberingType, Controller.LevelIndex, ItemHeight, CreateSimpleControl));
			return items;
		}
		List<SimpleRichEditControl> CreateControlList() {
			List<SimpleRichEditControl> items = new List<SimpleRichEditControl>();
			SimpleRichEditControl noneControl = CreateSimpleControlNoneText();
			items.Add(noneControl);
			return items;
		}
		/// <summary>
		/// Its AbstractList is the controller's NoneList, and its text is the localized None string
		/// inserted at the start of the main piece table.
		/// </summary>
		SimpleRichEditControl CreateSimpleControlNoneText() {
			SimpleRichEditControl control = CreateSimpleControl();
			control.AbstractList = NumberingListFormController.NoneList;
			PieceTable pieceTable = control.DocumentModel.MainPieceTable;
			pieceTable.InsertPlainText(DocumentLogPosition.Zero, XtraRichEditLocalizer.GetString(XtraRichEditStringId.Forms_NumberingListFormSimpleControlNone));
			return control;
		}
		/// <summary>
		/// Settings are batched between BeginUpdate and EndUpdate. The result is a square,
		/// read-only, borderless preview with no rulers, scroll bars, drag, drop or popup menu.
		/// </summary>
		SimpleRichEditControl CreateSimpleControl()
		{
			SimpleRichEditControl control = new SimpleRichEditControl();
			control.BeginUpdate();
			control.ActiveViewType = RichEditViewType.Simple;
			control.Options.VerticalRuler.Visibility = RichEditRulerVisibility.Hidden;
			control.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
			control.ReadOnly = true;
			control.Width = ItemHeight;
			control.Height = ItemHeight;
			control.Margin = new Thickness(0);
			control.Padding = new Thickness(0);
			control.VerticalScrollBarVisibility = System.Windows.Visibility.Collapsed;
			control.HorizontalScrollBarVisibility = System.Windows.Visibility.Collapsed;
			control.ShowBorder = false;
			control.Options.Behavior.Drag = DocumentCapability.Disabled;
			control.Options.Behavior.Drop = DocumentCapability.Disabled;
			control.Options.Behavior.ShowPopupMenu = DocumentCapability.Disabled;
			control.FontSize = 10;
			control.EndUpdate();
			return control;
		}
		/// <summary>
		/// Restart is chosen when the list paragraph the controller finds before the current one
		/// belongs to a different list; Continue is always the opposite.
		/// </summary>
		void InitializeNumberingMode() {
			ParagraphIndex index = Controller.GetIndexOfParagraphInListBeforeCurrent();
			RestartNumbering = Controller.IsParagraphInDifferentListFromCurrent(index);
			ContinuePreviousList = !RestartNumbering;
		}
		/// <summary>
		/// NumberingTabConverter maps these to and from tab positions 0, 1 and 2, in this
		/// declaration order.
		/// </summary>
		public enum NumberedTab { Bulleted, Numbered, OutlineNumbered }
	}
}
