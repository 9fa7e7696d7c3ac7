// Stand-in for the engine's field options: plain properties kept by BaseOptions, only those the library uses.
using System.Drawing;

namespace DevExpress.XtraRichEdit {
	public class FieldOptions : RichEditNotificationOptions {
		public bool ClearUnhandledDocVariableField { get { return GetValue(true); } set { SetValue(value); } }
		public Color HighlightColor { get { return GetValue(Color.Silver); } set { SetValue(value); } }
		public FieldsHighlightMode HighlightMode { get { return GetValue<FieldsHighlightMode>(); } set { SetValue(value); } }
		public bool ThrowExceptionOnInvalidFormatSwitch { get { return GetValue(true); } set { SetValue(value); } }
		public bool UpdateDocVariablesBeforeCopy { get { return GetValue(true); } set { SetValue(value); } }
		public bool UpdateDocVariablesBeforePrint { get { return GetValue(true); } set { SetValue(value); } }
		public bool UpdateFieldsInTextBoxes { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool UpdateFieldsOnPaste { get { return GetValue(true); } set { SetValue(value); } }
		public bool UpdateHyperlinksOnLoad { get { return GetValue(true); } set { SetValue(value); } }
		public UpdateLockedFields UpdateLockedFields { get { return GetValue<UpdateLockedFields>(); } set { SetValue(value); } }
		public bool UseCurrentCultureDateTimeFormat { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
