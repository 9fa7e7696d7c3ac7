// Stand-in for the engine's list levels of a list.
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.Model {
	public class ListLevelCollection<T> : List<T> {
	}
}
