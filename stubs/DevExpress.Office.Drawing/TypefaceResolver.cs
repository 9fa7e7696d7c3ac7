// Stand-in for the outside typeface lookup: a working replacement over WPF's system font families.
using System;
using System.Windows;
using System.Windows.Media;
namespace DevExpress.Office.Drawing {
	public class TypefaceResolver {
		public Typeface GetTypeface(string fontName, bool bold, bool italic, bool needToFindFamily) {
			// With the search skipped or finding no match, the family is built from the name
			// itself.
			FontFamily family = needToFindFamily ? FindFamily(fontName) : null;
			if(family == null)
				family = new FontFamily(fontName);
			return new Typeface(family, italic ? FontStyles.Italic : FontStyles.Normal, bold ? FontWeights.Bold : FontWeights.Normal, FontStretches.Normal);
		}
		static FontFamily FindFamily(string fontName) {
			foreach(FontFamily family in Fonts.SystemFontFamilies)
				foreach(string name in family.FamilyNames.Values)
					if(String.Equals(name, fontName, StringComparison.OrdinalIgnoreCase))
						return family;
			return null;
		}
	}
}
