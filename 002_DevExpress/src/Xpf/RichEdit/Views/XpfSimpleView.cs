/*
 * Adapts the simple view to the WPF rich edit control. Padding and line-number display start from
 * the control's simple view layout options, and line-number changes are written back to them.
 * While the view is active, it paints the surface and its optional border with the page
 * background; Activate saves the previous brushes and Deactivate restores them, so the calls must
 * come in pairs.
 */
using System.Windows;
using System.Windows.Media;
using DevExpress.Office.Internal;
using DevExpress.Xpf.RichEdit.Controls.Internal;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Internal.PrintLayout;
namespace DevExpress.Xpf.RichEdit.Views {
	public class XpfSimpleView : DevExpress.XtraRichEdit.SimpleView, IXpfRichEditView {
		readonly XpfRichEditViewAdapter adapter;
		System.Windows.Media.Brush cachedBackground;
		System.Windows.Media.Brush cachedBorderBackground;
		/// <summary>
		/// False until the constructor ends, so padding set there does not run the base
		/// padding-changed handling.
		/// </summary>
		readonly bool isInitialized;
		public XpfSimpleView(DevExpress.XtraRichEdit.IRichEditControl control)
			: base(control) {
			this.adapter = new XpfRichEditViewAdapter(this);
			this.Padding = XpfControl.LayoutOptions.SimpleViewOptions.Padding.ToPadding();
			this.SetAllowDisplayLineNumbersCore(XpfControl.LayoutOptions.SimpleViewOptions.AllowDisplayLineNumbers);
			isInitialized = true;
		}
		public override bool AllowDisplayLineNumbers {
			get { return base.AllowDisplayLineNumbers; }
			set {
				base.AllowDisplayLineNumbers = value;
				// SetCurrentValue updates the dependency property without replacing any binding on
				// it.
				XpfControl.LayoutOptions.SimpleViewOptions.SetCurrentValue(DXRichEditSimpleViewLayoutOptions.AllowDisplayLineNumbersProperty, value);
			}
		}
		protected internal override void OnViewPaddingChanged() {
			if (isInitialized)
				base.OnViewPaddingChanged();
		}
		public XpfRichEditViewAdapter Adapter { get { return this.adapter; } }
		RichEditControl XpfControl { get { return (RichEditControl)Control; } }
		protected internal override void Activate(System.Drawing.Rectangle viewBounds) {
			RichEditControl control = (RichEditControl)Control;
			// The brushes are captured before UpdateBackground overwrites them; reversing the
			// order would cache the page brush and lose the original.
			cachedBackground = XpfControl.Surface.Background;
			if (control.SurfaceBorder != null)
				cachedBorderBackground = control.SurfaceBorder.Background;
			else
				cachedBorderBackground = null;
			UpdateBackground();
			control.OnViewPaddingChanged();
			base.Activate(viewBounds);
		}
		protected internal override void Deactivate() {
			XpfControl.Surface.Background = cachedBackground;
			if (XpfControl.SurfaceBorder != null)
				XpfControl.SurfaceBorder.Background = cachedBorderBackground;
			base.Deactivate();
		}
		public void UpdateBackground() {
			RichEditControl control = (RichEditControl)Control;
			System.Windows.Media.Brush brush = XpfRichEditViewAdapter.GetPageBackgroundColor(this);
			XpfControl.Surface.Background = brush;
			if (control.SurfaceBorder != null) {
				control.SurfaceBorder.Background = brush;
			}
		}
		protected internal override System.Drawing.Rectangle CalculateVisiblePageBounds(System.Drawing.Rectangle pageBounds, PageViewInfo pageViewInfo) {
			// Every page gets an empty visible rectangle.
			return System.Drawing.Rectangle.Empty;
		}
	}
}
