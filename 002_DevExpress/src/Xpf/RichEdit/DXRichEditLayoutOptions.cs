/*
 * Groups three per-view layout option objects, draft, print layout and simple, under one
 * Freezable, each stored as a dependency property. It holds no scalar settings of its own.
 * Instead, it links each child to the matching sub-object of Source through SetSource, both when a
 * child is replaced and when Source changes. When a child is swapped out, the old one is
 * invalidated. The draft and simple children also have their SpecialPropertyChanged events
 * forwarded as this object's own.
 */
namespace DevExpress.Xpf.RichEdit {
    using System;
    using System.Windows;
    public class DXRichEditLayoutOptions : DXRichEditOptionsBase<XtraRichEdit.RichEditLayoutOptions> {
        /// <summary>
        /// Each instance creates its own three children. The registered defaults are null because a
        /// reference-type default would be one object shared by every instance. Using
        /// SetCurrentValue leaves a later local value or binding free to replace a child.
        /// </summary>
        public DXRichEditLayoutOptions() {
            SetCurrentValue(DraftViewOptionsProperty, new DXRichEditDraftViewLayoutOptions());
            SetCurrentValue(PrintLayoutViewOptionsProperty, new DXRichEditPrintLayoutViewLayoutOptions());
            SetCurrentValue(SimpleViewOptionsProperty, new DXRichEditSimpleViewLayoutOptions());
        }
        #region DraftViewOptions
        /// <summary>
        /// This runs after a child is replaced. The outgoing child is invalidated and unsubscribed,
        /// and the incoming one is subscribed and pointed at Source.DraftView if both exist. The
        /// unsubscribe repeats the IsFrozen check used when subscribing, so handlers are only
        /// touched on unfrozen instances.
        /// </summary>
        void OnDraftViewOptionsChanged(DXRichEditDraftViewLayoutOptions oldValue, DXRichEditDraftViewLayoutOptions newValue) {
            if(oldValue != null) {
                oldValue.Invalidate();
                if (!oldValue.IsFrozen)
                    oldValue.SpecialPropertyChanged -= onSpecialPropertyChanged;
            }
            if (newValue != null)
            {
                if (!newValue.IsFrozen)
                    newValue.SpecialPropertyChanged += onSpecialPropertyChanged;
                // Source can still be null at construction, when the constructor's SetCurrentValue
                // calls fire this callback. In that case the link is made later in
                // OnSourceChanged.
                if (Source != null)
                {
                    var options = Source.DraftView;
                    if (options != null)
                        newValue.SetSource(options);
                }
            }
        }
        /// <summary>
        /// Returns the value unchanged, so null or any instance of the declared type is stored as
        /// given.
        /// </summary>
        object OnDraftViewOptionsCoerceValue(DXRichEditDraftViewLayoutOptions value) {
            return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditLayoutOptionsDraftViewOptions")
        ]
        public DXRichEditDraftViewLayoutOptions DraftViewOptions {
            get { return (DXRichEditDraftViewLayoutOptions)GetValue(DraftViewOptionsProperty); }
            set { SetValue(DraftViewOptionsProperty, value); }
        }
        #endregion
        #region PrintLayoutViewOptions
        /// <summary>
        /// This follows the same invalidate-then-link steps as the draft view. Unlike the other two
        /// views, no SpecialPropertyChanged handler is attached or removed here.
        /// </summary>
        void OnPrintLayoutViewOptionsChanged(DXRichEditPrintLayoutViewLayoutOptions oldValue, DXRichEditPrintLayoutViewLayoutOptions newValue) {
            if(oldValue != null)
                oldValue.Invalidate();
            if (newValue != null && Source != null)
            {
                var options = Source.PrintLayoutView;
                if (options != null)
                    newValue.SetSource(options);
            }
        }
        object OnPrintLayoutViewOptionsCoerceValue(DXRichEditPrintLayoutViewLayoutOptions value) {
            return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditLayoutOptionsPrintLayoutViewOptions")
        ]
        public DXRichEditPrintLayoutViewLayoutOptions PrintLayoutViewOptions {
            get { return (DXRichEditPrintLayoutViewLayoutOptions)GetValue(PrintLayoutViewOptionsProperty); }
            set { SetValue(PrintLayoutViewOptionsProperty, value); }
        }
        #endregion
        #region SimpleViewOptions
        void OnSimpleViewOptionsChanged(DXRichEditSimpleViewLayoutOptions oldValue, DXRichEditSimpleViewLayoutOptions newValue) {
            if(oldValue != null) {
                oldValue.Invalidate();
                if (!oldValue.IsFrozen)
                    oldValue.SpecialPropertyChanged -= onSpecialPropertyChanged;
            }
            if (newValue != null)
            {
                if (!newValue.IsFrozen)
                    newValue.SpecialPropertyChanged += onSpecialPropertyChanged;
                if (Source != null)
                {
                    var options = Source.SimpleView;
                    if (options != null) newValue.SetSource(options);
                }
            }
        }
        object OnSimpleViewOptionsCoerceValue(DXRichEditSimpleViewLayoutOptions value) {
            return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditLayoutOptionsSimpleViewOptions")
        ]
        public DXRichEditSimpleViewLayoutOptions SimpleViewOptions {
            get { return (DXRichEditSimpleViewLayoutOptions)GetValue(SimpleViewOptionsProperty); }
            set { SetValue(SimpleViewOptionsProperty, value); }
        }
        #endregion
        /// <summary>
        /// Both sync methods are empty because this object has no scalar values of its own. All of
        /// its state lives in the three children, which are linked to Source directly.
        /// </summary>
        protected override void UpdateSourceProperties() {
        }
        protected override void UpdateOwnProperties() {
        }
        /// <summary>
        /// Re-points every child at the matching sub-object of the new Source. It dereferences all
        /// three children without a null check, so it relies on each child property being non-null,
        /// as the constructor ensures.
        /// </summary>
        protected override void OnSourceChanged() {
            base.OnSourceChanged();
            DraftViewOptions.SetSource(Source.DraftView);
            PrintLayoutViewOptions.SetSource(Source.PrintLayoutView);
            SimpleViewOptions.SetSource(Source.SimpleView);
        }
        /// <summary>
        /// Passes invalidation down to all three children after the base class has handled its own.
        /// Like OnSourceChanged, this assumes none of the children is null.
        /// </summary>
        protected internal override void Invalidate() {
            base.Invalidate();
            DraftViewOptions.Invalidate();
            PrintLayoutViewOptions.Invalidate();
            SimpleViewOptions.Invalidate();
        }
        /// <summary>
        /// Raises the parent's own SpecialPropertyChanged whenever a subscribed child raises its
        /// event. This lets listeners on the layout options hear changes from the draft and simple
        /// views.
        /// </summary>
        void onSpecialPropertyChanged(object sender, EventArgs e) {
            RaiseSpecialPropertyChanged();
        }
        /// <summary>
        /// Freezable copies start from this constructor, so every copy builds its own three fresh
        /// children before WPF copies the property values onto it.
        /// </summary>
        protected override Freezable CreateInstanceCore() {
            return new DXRichEditLayoutOptions();
        }
        #region Dependency Properties
        /// <summary>
        /// All three child properties register null as their default and rely on the constructor to
        /// supply real instances.
        /// </summary>
        public static readonly DependencyProperty DraftViewOptionsProperty =
                    DependencyProperty.Register("DraftViewOptions", typeof(DXRichEditDraftViewLayoutOptions), typeof(DXRichEditLayoutOptions),
                        new FrameworkPropertyMetadata(null, (d, e) => ((DXRichEditLayoutOptions)d).OnDraftViewOptionsChanged((DXRichEditDraftViewLayoutOptions)e.OldValue, (DXRichEditDraftViewLayoutOptions)e.NewValue),
                        (d, v) => ((DXRichEditLayoutOptions)d).OnDraftViewOptionsCoerceValue((DXRichEditDraftViewLayoutOptions)v)));
        public static readonly DependencyProperty PrintLayoutViewOptionsProperty =
                    DependencyProperty.Register("PrintLayoutViewOptions", typeof(DXRichEditPrintLayoutViewLayoutOptions), typeof(DXRichEditLayoutOptions),
                        new FrameworkPropertyMetadata(null, (d, e) => ((DXRichEditLayoutOptions)d).OnPrintLayoutViewOptionsChanged((DXRichEditPrintLayoutViewLayoutOptions)e.OldValue, (DXRichEditPrintLayoutViewLayoutOptions)e.NewValue),
                        (d, v) => ((DXRichEditLayoutOptions)d).OnPrintLayoutViewOptionsCoerceValue((DXRichEditPrintLayoutViewLayoutOptions)v)));
        public static readonly DependencyProperty SimpleViewOptionsProperty =
                    DependencyProperty.Register("SimpleViewOptions", typeof(DXRichEditSimpleViewLayoutOptions), typeof(DXRichEditLayoutOptions),
                        new FrameworkPropertyMetadata(null, (d, e) => ((DXRichEditLayoutOptions)d).OnSimpleViewOptionsChanged((DXRichEditSimpleViewLayoutOptions)e.OldValue, (DXRichEditSimpleViewLayoutOptions)e.NewValue),
                        (d, v) => ((DXRichEditLayoutOptions)d).OnSimpleViewOptionsCoerceValue((DXRichEditSimpleViewLayoutOptions)v)));
        #endregion
    }
}
