/*
 * Declares six theme key extension types, one per theme key enum, each with no members of its own,
 * so all behaviour comes from ThemeKeyExtensionBase closed over that enum.
 */
using DevExpress.Xpf.Utils.Themes;
using System.Windows;
using System.Windows.Markup;
namespace DevExpress.Xpf.RichEdit.Themes {
	public class RichEditControlThemeKeyExtension : ThemeKeyExtensionBase<RichEditControlThemeKeys> {
	}
	public class RichEditRulerThemeKeyExtension : ThemeKeyExtensionBase<RichEditRulerThemeKeys> {
	}
	public class RichEditOffice2007ColorThemeKeyExtension : ThemeKeyExtensionBase<RichEditOffice2007ColorThemeKeys> {
	}
	public class RichEditStyleEditThemeKeyExtension : ThemeKeyExtensionBase<RichEditStyleEditThemeKeys> {
	}
	public class RichEditNumberingListViewThemeKeyExtension : ThemeKeyExtensionBase<RichEditNumberingListViewThemeKeys> {
	}
	public class BarItemStyleKeyExtension : ThemeKeyExtensionBase<BarItemStyleKeys> { }
}
