/*
 * Pairs a GDI-based font with a WPF Typeface and GlyphTypeface for the same face. After the base
 * class builds its font, CreateFont resolves a typeface from that font's name. If that yields no
 * glyph typeface, it retries with family lookup, and if that also fails it falls back to the
 * TextBlock default family.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.DirectWrite;
using DevExpress.Office;
using DevExpress.Office.Layout;
namespace DevExpress.Office.Drawing {
	public class WpfFontInfo : DWriteGdiFontInfo {
		Typeface typeface;
		GlyphTypeface glyphTypeface;
		public WpfFontInfo(IDWriteFontCache owner, FontInfoMeasurer measurer, string fontName, int doubleFontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline, bool allowCjkCorrection, int textDirection, bool useSystemFontQuality)
			: base(owner, measurer, fontName, doubleFontSize, fontBold, fontItalic, fontStrikeout, fontUnderline, allowCjkCorrection, textDirection, useSystemFontQuality, false) {
		}
		#region Properties
		public System.Windows.Media.FontFamily FontFamily { get { return Typeface.FontFamily; } }
		public GlyphTypeface GlyphTypeface { get { return glyphTypeface; } }
		public Typeface Typeface { get { return typeface; } }
		#endregion
		protected internal override void CreateFont(FontInfoMeasurer measurer, string fontName, int doubleFontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline) {
			base.CreateFont(measurer, fontName, doubleFontSize, fontBold, fontItalic, fontStrikeout, fontUnderline);
			TypefaceResolver resolver = new TypefaceResolver();
			// Passes Font.Name, taken from the font the base call just created, not the requested
			// fontName.
			CalculateTypeface(resolver, Font.Name, fontBold, fontItalic);
			EnsureTypefaceCalculated(resolver, Font.Name, fontBold, fontItalic);
			// Both lookups failed, so the created font is disposed and everything is rebuilt under
			// the default family name, which sets typeface and glyphTypeface again.
			if (glyphTypeface == null) {
				Font.Dispose();
				string defaultFontName = GetDefaultFontName();
				CreateFont(measurer, defaultFontName, doubleFontSize, fontBold, fontItalic, fontStrikeout, fontUnderline);
			}
		}
		/// <summary>
		/// TextBlock's default font family, read once from the dependency property metadata.
		/// </summary>
		static readonly System.Windows.Media.FontFamily DefaultFontFamily = (System.Windows.Media.FontFamily)TextBlock.FontFamilyProperty.DefaultMetadata.DefaultValue;
		void CalculateTypeface(TypefaceResolver resolver, string fontName, bool fontBold, bool fontItalic, bool needToFindFamily = false) {
			typeface = resolver.GetTypeface(fontName, fontBold, fontItalic, needToFindFamily);
			// TryGetGlyphTypeface leaves glyphTypeface null when no glyph data is available, and
			// that null is what the callers test.
			typeface.TryGetGlyphTypeface(out glyphTypeface);
		}
		void EnsureTypefaceCalculated(TypefaceResolver resolver, string fontName, bool fontBold, bool fontItalic) {
			if (glyphTypeface == null)
				CalculateTypeface(resolver, fontName, fontBold, fontItalic, true);
		}
		string GetDefaultFontName() {
			// Prefers the family name for the current culture; when none exists, name comes back
			// null or empty and the first listed name is used.
			XmlLanguage language = XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag);
			string name = String.Empty;
			DefaultFontFamily.FamilyNames.TryGetValue(language, out name);
			if (String.IsNullOrEmpty(name))
				name = DefaultFontFamily.FamilyNames.First().Value;
			return name;
		}
	}
}
