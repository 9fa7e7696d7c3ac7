/*
 * Checks that RulerHotZonesComparer orders hot zones by descending Weight and treats equal weights
 * as ties in both argument orders.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.RichEdit.Ruler;
using DevExpress.XtraRichEdit.Ruler;
using Xunit;

namespace Tests
{
	public class RulerHotZonesComparerTests
	{
		[Fact]
		public void SortingPutsHeavierHotZonesFirst()
		{
			List<RulerHotZone> hotZones = new List<RulerHotZone> {
				new RulerHotZone { Weight = 1 },
				new RulerHotZone { Weight = 5 },
				new RulerHotZone { Weight = -2 },
				new RulerHotZone { Weight = 3 }
			};

			hotZones.Sort(new RulerHotZonesComparer());

			// Weights 1, 5, -2 and 3 come out as 5, 3, 1, -2, so a negative weight sorts last.
			Assert.Equal(new[] { 5, 3, 1, -2 }, hotZones.Select(z => z.Weight));
		}

		[Fact]
		public void EqualWeightsCompareAsTiesEitherWay()
		{
			RulerHotZonesComparer comparer = new RulerHotZonesComparer();
			RulerHotZone first = new RulerHotZone { Weight = 4 };
			RulerHotZone second = new RulerHotZone { Weight = 4 };

			// Zero in both directions keeps the comparer consistent for sorting, where equal hot
			// zones must not rank above each other.
			Assert.Equal(0, comparer.Compare(first, second));
			Assert.Equal(0, comparer.Compare(second, first));
		}
	}
}
