/*
 * Adapts the draft view to the WPF rich edit control. Padding and line-number display start from
 * the control's draft view layout options, and line-number changes are written back to them. While
 * the view is active, the surface and its optional border are painted with the page background;
 * Activate saves the previous brushes and Deactivate restores them, so the two calls must come in
 * pairs. Left padding is widened to make room for a visible horizontal ruler.
 */
using System;
using System.Windows;
using System.Windows.Media;
using DevExpress.Office.Internal;
using DevExpress.Xpf.RichEdit.Controls.Internal;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Internal.PrintLayout;
using Padding = System.Windows.Forms.Padding;
namespace DevExpress.Xpf.RichEdit.Views {
	public class XpfDraftView : DevExpress.XtraRichEdit.DraftView, IXpfRichEditView
	{
		readonly XpfRichEditViewAdapter adapter;
		System.Windows.Media.Brush cachedBackground;
		System.Windows.Media.Brush cachedBorderBackground;
		/// <summary>
		/// Stays false until the constructor ends, so OnViewPaddingChanged skips base handling
		/// while the initial Padding is assigned.
		/// </summary>
		readonly bool isInitialized;
		public XpfDraftView(DevExpress.XtraRichEdit.IRichEditControl control) : base(control) {
			this.adapter = new XpfRichEditViewAdapter(this);
			this.Padding = XpfControl.LayoutOptions.DraftViewOptions.Padding.ToPadding();
			this.SetAllowDisplayLineNumbersCore(XpfControl.LayoutOptions.DraftViewOptions.AllowDisplayLineNumbers);
			isInitialized = true;
		}
		public override bool AllowDisplayLineNumbers {
			get { return base.AllowDisplayLineNumbers; }
			set {
				base.AllowDisplayLineNumbers = value;
				XpfControl.LayoutOptions.DraftViewOptions.SetCurrentValue(DXRichEditDraftViewLayoutOptions.AllowDisplayLineNumbersProperty, value);
			}
		}
		protected internal override void OnViewPaddingChanged() {
			if (isInitialized)
				base.OnViewPaddingChanged();
		}
		public XpfRichEditViewAdapter Adapter { get { return this.adapter; } }
		RichEditControl XpfControl { get { return (RichEditControl)Control; } }
		protected internal override Padding ActualPadding {
			get {
				Padding result = Padding;
				DevExpress.Xpf.RichEdit.Controls.Internal.HorizontalRulerControl hrc = Adapter.Control.HorizontalRuler;
				if ((hrc != null) && (hrc.InnerIsVisible)) {
					int rulerSize = hrc.GetRulerSizeInPixels();
					if ((Adapter.Control.VerticalRuler != null) && (Adapter.Control.VerticalRuler.InnerIsVisible)) {
						// With both rulers visible, the left edge shrinks by the ruler size but
						// keeps at least a third of it: padding 30 and ruler 24 give max(6, 8) =
						// 8.
						result.Left = Math.Max(result.Left - rulerSize, rulerSize / 3);
					} else {
						// With only the horizontal ruler visible, left padding is at least 4/3 of
						// the ruler size, so a ruler of 24 gives at least 32.
						result.Left = Math.Max(result.Left, 4 * rulerSize / 3);
					}
				}
				return result;
			}
		}
		protected internal override void Activate(System.Drawing.Rectangle viewBounds) {
			RichEditControl control = (RichEditControl)Control;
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
			// Returns an empty rectangle for every page, whatever its bounds.
			return System.Drawing.Rectangle.Empty;
		}
	}
}
