/*
 * Wraps the rich edit hyperlink settings in a Freezable with dependency properties: a tooltip
 * flag, the modifier keys, and URI correction. Each set goes through a coerce callback that writes
 * the value to Source and, when UpdateSourceProperty returns true, stores what Source then holds.
 * Two methods sync all three values in bulk, one in each direction.
 */
namespace DevExpress.Xpf.RichEdit {
    using System.Windows;
    using Forms = System.Windows.Forms;
    public class DXRichEditHyperlinkOptions : DXRichEditOptionsBase<XtraRichEdit.HyperlinkOptions> {
        public DXRichEditHyperlinkOptions() {
        }
        #region ShowToolTip
        void OnShowToolTipChanged(bool oldValue, bool newValue) {
        }
        /// <summary>
        /// This is the same write-through coercion used for every property here: assign to Source,
        /// then keep Source's value or, if UpdateSourceProperty returns false, keep the incoming
        /// one.
        /// </summary>
        object OnShowToolTipCoerceValue(bool value) {
            if(UpdateSourceProperty(() =>
            {
                Source.ShowToolTip = value;
            }))
                return Source.ShowToolTip;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHyperlinkOptionsShowToolTip")
        ]
        public bool ShowToolTip {
            get { return (bool)GetValue(ShowToolTipProperty); }
            set { SetValue(ShowToolTipProperty, value); }
        }
        #endregion
        #region ModifierKeys
        void OnModifierKeysChanged(Forms.Keys oldValue, Forms.Keys newValue) {
        }
        /// <summary>
        /// Keys is a flags enum, so a combination such as Control plus Shift is passed to Source as
        /// a single value. Nothing checks here whether it contains only modifier keys.
        /// </summary>
        object OnModifierKeysCoerceValue(Forms.Keys value) {
            if(UpdateSourceProperty(() =>
            {
                Source.ModifierKeys = value;
            }))
                return Source.ModifierKeys;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHyperlinkOptionsModifierKeys")
        ]
        public Forms.Keys ModifierKeys {
            get { return (Forms.Keys)GetValue(ModifierKeysProperty); }
            set { SetValue(ModifierKeysProperty, value); }
        }
        #endregion
        #region EnableUriCorrection
        void OnEnableUriCorrectionChanged(bool oldValue, bool newValue) {
        }
        object OnEnableUriCorrectionCoerceValue(bool value) {
            if(UpdateSourceProperty(() =>
            {
                Source.EnableUriCorrection = value;
            }))
                return Source.EnableUriCorrection;
            else
                return value;
        }
        [
        DevExpressXpfRichEditLocalizedDescription("DXRichEditHyperlinkOptionsEnableUriCorrection")
        ]
        public bool EnableUriCorrection {
            get { return (bool)GetValue(EnableUriCorrectionProperty); }
            set { SetValue(EnableUriCorrectionProperty, value); }
        }
        #endregion
        /// <summary>
        /// Pushes the three values to Source between BeginUpdate and EndUpdate. Keep this list and
        /// UpdateOwnProperties in step with the registered properties.
        /// </summary>
        protected override void UpdateSourceProperties() {
            Source.BeginUpdate();
            Source.ShowToolTip = ShowToolTip;
            Source.ModifierKeys = ModifierKeys;
            Source.EnableUriCorrection = EnableUriCorrection;
            Source.EndUpdate();
        }
        /// <summary>
        /// Pulls Source's current values back into the three dependency properties, which is the
        /// reverse of UpdateSourceProperties.
        /// </summary>
        protected override void UpdateOwnProperties() {
            SetPropertyValue(ShowToolTipProperty, Source.ShowToolTip);
            SetPropertyValue(ModifierKeysProperty, Source.ModifierKeys);
            SetPropertyValue(EnableUriCorrectionProperty, Source.EnableUriCorrection);
        }
        /// <summary>
        /// This Freezable factory is used when copies are made. The new instance starts with the
        /// registered defaults.
        /// </summary>
        protected override Freezable CreateInstanceCore() {
            return new DXRichEditHyperlinkOptions();
        }
        #region Dependency Properties
        /// <summary>
        /// ShowToolTip defaults to true and EnableUriCorrection also defaults to true.
        /// </summary>
        public static readonly DependencyProperty ShowToolTipProperty =
                    DependencyProperty.Register("ShowToolTip", typeof(bool), typeof(DXRichEditHyperlinkOptions),
                        new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHyperlinkOptions)d).OnShowToolTipChanged((bool)e.OldValue, (bool)e.NewValue),
                        (d, v) => ((DXRichEditHyperlinkOptions)d).OnShowToolTipCoerceValue((bool)v)));
        /// <summary>
        /// ModifierKeys defaults to Keys.Control.
        /// </summary>
        public static readonly DependencyProperty ModifierKeysProperty =
                    DependencyProperty.Register("ModifierKeys", typeof(Forms.Keys), typeof(DXRichEditHyperlinkOptions),
                        new FrameworkPropertyMetadata(Forms.Keys.Control, (d, e) => ((DXRichEditHyperlinkOptions)d).OnModifierKeysChanged((Forms.Keys)e.OldValue, (Forms.Keys)e.NewValue),
                        (d, v) => ((DXRichEditHyperlinkOptions)d).OnModifierKeysCoerceValue((Forms.Keys)v)));
        public static readonly DependencyProperty EnableUriCorrectionProperty =
                    DependencyProperty.Register("EnableUriCorrection", typeof(bool), typeof(DXRichEditHyperlinkOptions),
                        new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditHyperlinkOptions)d).OnEnableUriCorrectionChanged((bool)e.OldValue, (bool)e.NewValue),
                        (d, v) => ((DXRichEditHyperlinkOptions)d).OnEnableUriCorrectionCoerceValue((bool)v)));
        #endregion
    }
}
