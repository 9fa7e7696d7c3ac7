// Stand-in for the library's own simple view options (src/Xpf/RichEdit/DXRichEditSimpleViewLayoutOptions.cs, not yet in the build): drop it when that file joins.
using System.Windows;

namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditSimpleViewLayoutOptions : DependencyObject {
		public static readonly DependencyProperty AllowDisplayLineNumbersProperty = DependencyProperty.Register("AllowDisplayLineNumbers", typeof(bool), typeof(DXRichEditSimpleViewLayoutOptions));
		public bool AllowDisplayLineNumbers {
			get { return (bool)GetValue(AllowDisplayLineNumbersProperty); }
			set { SetValue(AllowDisplayLineNumbersProperty, value); }
		}
		public Thickness Padding { get; set; }
	}
}
