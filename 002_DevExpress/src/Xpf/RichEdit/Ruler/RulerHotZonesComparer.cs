/*
 * Orders ruler hot zones by descending Weight, so heavier zones sort first, and equal weights
 * compare as 0.
 */
using System.Collections.Generic;
using DevExpress.XtraRichEdit.Ruler;
namespace DevExpress.Xpf.RichEdit.Ruler {
	#region RulerHotZonesComparer
	public class RulerHotZonesComparer : IComparer<RulerHotZone> {
		public int Compare(RulerHotZone hotZone, RulerHotZone nextHotZone) {
			if (hotZone.Weight > nextHotZone.Weight)
				return -1;
			if (hotZone.Weight < nextHotZone.Weight)
				return 1;
			return 0;
		}
	}
	#endregion
}
