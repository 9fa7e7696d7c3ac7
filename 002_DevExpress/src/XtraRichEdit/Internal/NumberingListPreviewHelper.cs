using System;
using System.Collections.Generic;
using DevExpress.Xpf.RichEdit.View.Native;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.XtraRichEdit.Internal {
	public static class NumberingListPreviewHelper {
		public static List<SimpleRichEditControl> CreateSimpleRichEditControlList(IRichEditControl control, NumberingType numberingType, int levelIndex, int itemHeight, Func<SimpleRichEditControl> createControl) {
			return new List<SimpleRichEditControl>();
		}
	}
}
