/*
 * Converts the selected tab to its integer position for binding and back. Positions 0, 1 and 2 map
 * to the bulleted, numbered and outline tabs, and any other position throws ArgumentException.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DevExpress.Xpf.RichEdit.ViewModel
{
	public class NumberingTabConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			return (int)value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			if ((int)value == 0)
				return NumberingListViewModel.NumberedTab.Bulleted;
			if ((int)value == 1)
				return NumberingListViewModel.NumberedTab.Numbered;
			if ((int)value == 2)
				return NumberingListViewModel.NumberedTab.OutlineNumbered;
			throw new ArgumentException("Argument out of range");
		}
	}
}
