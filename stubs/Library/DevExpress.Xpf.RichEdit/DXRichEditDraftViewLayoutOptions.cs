// Stand-in for the library's own draft view options (src/Xpf/RichEdit/DXRichEditDraftViewLayoutOptions.cs, not yet in the build): drop it when that file joins.
using System.Windows;

namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditDraftViewLayoutOptions : DependencyObject {
		public static readonly DependencyProperty AllowDisplayLineNumbersProperty = DependencyProperty.Register("AllowDisplayLineNumbers", typeof(bool), typeof(DXRichEditDraftViewLayoutOptions));
		public bool AllowDisplayLineNumbers {
			get { return (bool)GetValue(AllowDisplayLineNumbersProperty); }
			set { SetValue(AllowDisplayLineNumbersProperty, value); }
		}
		public Thickness Padding { get; set; }
	}
}
