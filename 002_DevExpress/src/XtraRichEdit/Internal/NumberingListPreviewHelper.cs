using System;
using System.Collections.Generic;
using DevExpress.Xpf.RichEdit.View.Native;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Internal {
	/// <summary>
	/// Builds the previews that the bullets and numbering dialog offers.
	/// </summary>
	public static class NumberingListPreviewHelper {
		/// <summary>
		/// One preview per numbering list of the given type in the editor's document, in the
		/// document's order; each shows its list and is the given item height tall.
		/// </summary>
		public static List<SimpleRichEditControl> CreateSimpleRichEditControlList(IRichEditControl control, NumberingType numberingType, int levelIndex, int itemHeight, Func<SimpleRichEditControl> createControl) {
			List<SimpleRichEditControl> result = new List<SimpleRichEditControl>();
			DocumentModel documentModel = ((InnerRichEditDocumentServer)control.InnerControl).DocumentModel;
			foreach (AbstractNumberingList list in documentModel.AbstractNumberingLists) {
				if (NumberingListHelper.GetListType(list) != numberingType)
					continue;
				SimpleRichEditControl previewControl = createControl();
				previewControl.AbstractList = list;
				previewControl.Height = itemHeight;
				result.Add(previewControl);
			}
			return result;
		}
	}
}
