/*
 * Copies the owner's theme name onto another dependency object, but only when the owner has a
 * non-empty theme name set.
 */
using DevExpress.Xpf.Core;
using System.Windows;

namespace DevExpress.Office.Internal {
	public static class DependencyObjectExtensions {
		public static void InheritTheme(this DependencyObject obj, DependencyObject owner) {
			string theme = owner.GetValue(ThemeManager.ThemeNameProperty) as string;
			if(!string.IsNullOrEmpty(theme))
				obj.SetValue(ThemeManager.ThemeNameProperty, theme);
		}
	}
}
