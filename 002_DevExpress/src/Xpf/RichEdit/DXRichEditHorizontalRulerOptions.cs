/*
 * Exposes a HorizontalRulerOptions Source as a Freezable with WPF dependency properties for tab
 * markers, left and right indent markers and ruler visibility. Each coerce callback writes the new
 * value into Source through UpdateSourceProperty and, when that returns true, takes Source's value
 * as the effective one. UpdateSourceProperties and UpdateOwnProperties copy all four settings in
 * the two directions, and CreateInstanceCore is the Freezable factory.
 */
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.XtraRichEdit;
namespace DevExpress.Xpf.RichEdit {
    public class DXRichEditHorizontalRulerOptions : DXRichEditOptionsBase<HorizontalRulerOptions> {
        public DXRichEditHorizontalRulerOptions() {
        }
        /// <summary>
        /// ShowTabs, ShowLeftIndent and ShowRightIndent default to true, and Visibility defaults to
        /// RichEditRulerVisibility.Auto. These defaults hold until a property is set or copied from
        /// Source.
        /// </summary>
        public static readonly DependencyProperty ShowTabsProperty =
            DependencyProperty.Register("ShowTabs", typeof(bool), typeof(DXRichEditHorizontalRulerOptions),
            new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHorizontalRulerOptions)d).OnShowTabsChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditHorizontalRulerOptions)d).OnShowTabsCoerceValue((bool)v)));
        private void OnShowTabsChanged(bool oldValue, bool newValue) {
        }
        private object OnShowTabsCoerceValue(bool value) {
            // Trace: setting ShowTabs to false assigns false to Source.ShowTabs inside
            // UpdateSourceProperty. On a true result, the property becomes Source.ShowTabs as read
            // back, which is false if Source kept the assignment. On a false result, false is kept
            // as requested.
            return UpdateSourceProperty(() => { Source.ShowTabs = value; }) ? Source.ShowTabs : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditHorizontalRulerOptionsShowTabs")]
        public bool ShowTabs {
            get { return (bool)GetValue(ShowTabsProperty); }
            set { SetValue(ShowTabsProperty, value); }
        }
        public static readonly DependencyProperty ShowLeftIndentProperty =
            DependencyProperty.Register("ShowLeftIndent", typeof(bool), typeof(DXRichEditHorizontalRulerOptions),
            new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHorizontalRulerOptions)d).OnShowLeftIndentChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditHorizontalRulerOptions)d).OnShowLeftIndentCoerceValue((bool)v)));
        private void OnShowLeftIndentChanged(bool oldValue, bool newValue) {
        }
        private object OnShowLeftIndentCoerceValue(bool value) {
            // Same round trip as ShowTabs, through Source.ShowLeftIndent.
            return UpdateSourceProperty(() => { Source.ShowLeftIndent = value; }) ? Source.ShowLeftIndent : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditHorizontalRulerOptionsShowLeftIndent")]
        public bool ShowLeftIndent {
            get { return (bool)GetValue(ShowLeftIndentProperty); }
            set { SetValue(ShowLeftIndentProperty, value); }
        }
        public static readonly DependencyProperty ShowRightIndentProperty =
            DependencyProperty.Register("ShowRightIndent", typeof(bool), typeof(DXRichEditHorizontalRulerOptions),
            new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHorizontalRulerOptions)d).OnShowRightIndentChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditHorizontalRulerOptions)d).OnShowRightIndentCoerceValue((bool)v)));
        private void OnShowRightIndentChanged(bool oldValue, bool newValue) {
        }
        private object OnShowRightIndentCoerceValue(bool value) {
            // Same round trip as ShowTabs, through Source.ShowRightIndent.
            return UpdateSourceProperty(() => { Source.ShowRightIndent = value; }) ? Source.ShowRightIndent : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditHorizontalRulerOptionsShowRightIndent")]
        public bool ShowRightIndent {
            get { return (bool)GetValue(ShowRightIndentProperty); }
            set { SetValue(ShowRightIndentProperty, value); }
        }
        /// <summary>
        /// This Visibility is typed RichEditRulerVisibility and registered on this class, so it is
        /// distinct from the System.Windows.Visibility property of WPF elements.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register("Visibility", typeof(RichEditRulerVisibility), typeof(DXRichEditHorizontalRulerOptions),
            new FrameworkPropertyMetadata(RichEditRulerVisibility.Auto, (d, e) => ((DXRichEditHorizontalRulerOptions)d).OnVisibilityChanged((RichEditRulerVisibility)e.OldValue, (RichEditRulerVisibility)e.NewValue), (d, v) => ((DXRichEditHorizontalRulerOptions)d).OnVisibilityCoerceValue((RichEditRulerVisibility)v)));
        private void OnVisibilityChanged(RichEditRulerVisibility oldValue, RichEditRulerVisibility newValue) {
        }
        private object OnVisibilityCoerceValue(RichEditRulerVisibility value) {
            // Same round trip as ShowTabs, through Source.Visibility.
            return UpdateSourceProperty(() => { Source.Visibility = value; }) ? Source.Visibility : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditHorizontalRulerOptionsVisibility")]
        public RichEditRulerVisibility Visibility {
            get { return (RichEditRulerVisibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }
        protected override void UpdateSourceProperties() {
            // The four assignments are grouped between BeginUpdate and EndUpdate. A new setting
            // needs its assignment inside this pair, and the pair must stay balanced.
            Source.BeginUpdate();
            Source.ShowTabs = ShowTabs;
            Source.ShowLeftIndent = ShowLeftIndent;
            Source.ShowRightIndent = ShowRightIndent;
            Source.Visibility = Visibility;
            Source.EndUpdate();
        }
        protected override void UpdateOwnProperties() {
            // Copies Source's values back through SetPropertyValue, covering the same four
            // settings that UpdateSourceProperties writes; keep the two lists matched.
            SetPropertyValue(ShowTabsProperty, Source.ShowTabs);
            SetPropertyValue(ShowLeftIndentProperty, Source.ShowLeftIndent);
            SetPropertyValue(ShowRightIndentProperty, Source.ShowRightIndent);
            SetPropertyValue(VisibilityProperty, Source.Visibility);
        }
        protected override Freezable CreateInstanceCore() {
            // Freezable cloning calls this to obtain a blank DXRichEditHorizontalRulerOptions,
            // which starts with the registered defaults.
            return new DXRichEditHorizontalRulerOptions();
        }
    }
}
