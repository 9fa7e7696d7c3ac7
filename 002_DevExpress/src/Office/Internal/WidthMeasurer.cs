/*
 * Sizes controls so that a group of them shares one width. For a combo box, it finds the item
 * whose text is widest in the control's font. It selects that item and measures the box with
 * unlimited space. The result is the larger of that width and MinWidth. The measured combo box
 * keeps the widest item as its selection afterwards. Tab grids are sized by taking the largest
 * desired width across the set.
 */
using DevExpress.Office.Utils;
using DevExpress.Xpf.Editors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Office.Internal {
	public static class WidthMeasurer {
		public static void SetDesiredTabWidth(Grid[] tabGrids) {
			double width = GetDesiredTabWidth(tabGrids);
			foreach (Grid item in tabGrids)
				item.Width = width;
		}
		/// <summary>
		/// The first grid adds its current ActualWidth and is not measured. The other grids are
		/// measured with unlimited size, and the largest width wins. Fewer than two grids goes to
		/// the invalid-operation helper.
		/// </summary>
		static double GetDesiredTabWidth(Grid[] tabGrids) {
			int count = tabGrids.Length;
			if(count <= 1)
				Exceptions.ThrowInvalidOperationException("Incorrect items count!");
			double result = tabGrids[0].ActualWidth;
			for(int i = 1; i < count; i++) {
				Grid grid = tabGrids[i];
				grid.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
				result = Math.Max(result, grid.DesiredSize.Width);
			}
			return result;
		}
		public static void SetDesiredWidth(ComboBoxEdit comboBox, IEnumerable itemSource) {
			comboBox.Width = MeasureDesiredWidth(comboBox, itemSource);
		}
		public static void SetDesiredWidth(ComboBoxEdit comboBox, IEnumerable itemSource, ItemTextAccessor getText) {
			comboBox.Width = MeasureDesiredWidth(comboBox, itemSource, getText);
		}
		public static void SetDesiredWidth(ComboBoxEdit comboBox1, ComboBoxEdit comboBox2, IEnumerable itemSource1, IEnumerable itemSource2) {
			SetDesiredWidth(new ComboBoxEdit[] { comboBox1, comboBox2 }, new IEnumerable[] { itemSource1, itemSource2 });
		}
		/// <summary>
		/// All boxes get the widest width measured across every box/source pair. For example,
		/// widths 80 and 120 set both boxes to 120. The two arrays must be the same length.
		/// </summary>
		public static void SetDesiredWidth(ComboBoxEdit[] comboBoxes, IEnumerable[] itemSources) {
			double desiredWidth = 0;
			int count = comboBoxes.Length;
			if(count != itemSources.Length)
				Exceptions.ThrowInvalidOperationException("Incorrect items count!");
			for(int i = 0; i < count; i++)
				desiredWidth = Math.Max(desiredWidth, MeasureDesiredWidth(comboBoxes[i], itemSources[i]));
			for(int i = 0; i < count; i++)
				comboBoxes[i].Width = desiredWidth;
		}
		/// <summary>
		/// Only the first box is measured, and its width is applied to every box. The array must
		/// hold at least one box.
		/// </summary>
		public static void SetDesiredWidth(ComboBoxEdit[] comboBoxes, IEnumerable itemSource) {
			double desiredWidth = MeasureDesiredWidth(comboBoxes[0], itemSource);
			foreach (ComboBoxEdit comboBox in comboBoxes)
				comboBox.Width = desiredWidth;
		}
		static double MeasureDesiredWidth(ComboBoxEdit comboBox, IEnumerable itemSource) {
			// By default an item's text is its ToString result.
			return MeasureDesiredWidth(comboBox, itemSource, item => item.ToString());
		}
		static double MeasureDesiredWidth(ComboBoxEdit comboBox, IEnumerable itemSource, ItemTextAccessor getText) {
			// Selecting the widest item makes the box's desired size include that item's text.
			comboBox.SelectedItem = FindBiggestItem(comboBox, itemSource, getText);
			comboBox.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			return Math.Max(comboBox.MinWidth, comboBox.DesiredSize.Width);
		}
		public delegate string ItemTextAccessor(object item);
		public static double MeasureTextWidth(Control control, string text) {
			Typeface typeface = new Typeface(control.FontFamily, control.FontStyle, control.FontWeight, control.FontStretch);
			// The brush does not affect the width; only the control's font settings and text do.
			var formattedText = new FormattedText(text, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, typeface, control.FontSize, Brushes.Black);
			return formattedText.Width;
		}
		static object FindBiggestItem(ComboBoxEdit comboBox, IEnumerable itemSource, ItemTextAccessor getText) {
			object result = null;
			double maxWidth = 0;
			foreach (object item in itemSource) {
				double width = MeasureTextWidth(comboBox, getText(item));
				// The strict comparison keeps the first of equally wide items. An empty source, or
				// one where every text measures zero, returns null and so clears the selection.
				if(width > maxWidth) {
					result = item;
					maxWidth = width;
				}
			}
			return result;
		}
	}
}
