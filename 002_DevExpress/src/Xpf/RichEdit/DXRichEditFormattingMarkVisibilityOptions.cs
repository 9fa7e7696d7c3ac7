/*
 * Exposes the five formatting-mark visibility settings of a FormattingMarkVisibilityOptions
 * object, reached through the base class's Source, as WPF dependency properties that can be set or
 * bound from XAML. Each property's coerce callback pushes the incoming value into Source through
 * UpdateSourceProperty and, when that call returns true, adopts whatever Source then reports as
 * the effective value. UpdateSourceProperties copies all five values from this object into Source
 * in one BeginUpdate/EndUpdate pair. UpdateOwnProperties copies them back from Source into the
 * dependency properties, and CreateInstanceCore supplies the Freezable factory.
 */
using System.Windows;
using DevExpress.Office.Controls;
using DevExpress.Xpf.Core;
using DevExpress.XtraRichEdit;
namespace DevExpress.Xpf.RichEdit {
    /// <summary>
    /// The generic argument fixes Source to FormattingMarkVisibilityOptions, so every Source member
    /// used below (ParagraphMark, TabCharacter, Space, Separator, HiddenText, BeginUpdate,
    /// EndUpdate) belongs to that type.
    /// </summary>
    public class DXRichEditFormattingMarkVisibilityOptions : DXRichEditOptionsBase<FormattingMarkVisibilityOptions> {
        public DXRichEditFormattingMarkVisibilityOptions() {
        }
        /// <summary>
        /// All five properties default to RichEditFormattingMarkVisibility.Auto. Each registration
        /// wires both a change callback and a coerce callback, and the coerce callback is where a
        /// new value is written into Source.
        /// </summary>
        public static readonly DependencyProperty ParagraphMarkProperty = DependencyProperty.Register("ParagraphMark", typeof(RichEditFormattingMarkVisibility), typeof(DXRichEditFormattingMarkVisibilityOptions),
            new FrameworkPropertyMetadata(RichEditFormattingMarkVisibility.Auto, (d, e) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnParagraphMarkChanged((RichEditFormattingMarkVisibility)e.OldValue, (RichEditFormattingMarkVisibility)e.NewValue), (d, v) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnParagraphMarkCoerceValue((RichEditFormattingMarkVisibility)v)));
        private void OnParagraphMarkChanged(RichEditFormattingMarkVisibility oldValue, RichEditFormattingMarkVisibility newValue) {
        }
        private object OnParagraphMarkCoerceValue(RichEditFormattingMarkVisibility value) {
            // Trace: setting ParagraphMark to a new value runs this callback, which assigns that
            // value to Source.ParagraphMark inside UpdateSourceProperty. If the call returns true,
            // the property takes Source.ParagraphMark as read back afterwards, so Source decides
            // the final value. If it returns false, the requested value is kept unchanged.
            return UpdateSourceProperty(() => { Source.ParagraphMark = value; }) ? Source.ParagraphMark : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditFormattingMarkVisibilityOptionsParagraphMark")]
        public RichEditFormattingMarkVisibility ParagraphMark {
            // Returns the coerced value, which can differ from what was last passed to the setter
            // when Source reported something else.
            get { return (RichEditFormattingMarkVisibility)GetValue(ParagraphMarkProperty); }
            set { SetValue(ParagraphMarkProperty, value); }
        }
        public static readonly DependencyProperty TabCharacterProperty = DependencyProperty.Register("TabCharacter", typeof(RichEditFormattingMarkVisibility), typeof(DXRichEditFormattingMarkVisibilityOptions),
            new FrameworkPropertyMetadata(RichEditFormattingMarkVisibility.Auto, (d, e) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnTabCharacterChanged((RichEditFormattingMarkVisibility)e.OldValue, (RichEditFormattingMarkVisibility)e.NewValue), (d, v) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnTabCharacterCoerceValue((RichEditFormattingMarkVisibility)v)));
        private void OnTabCharacterChanged(RichEditFormattingMarkVisibility oldValue, RichEditFormattingMarkVisibility newValue) {
        }
        private object OnTabCharacterCoerceValue(RichEditFormattingMarkVisibility value) {
            // Same round trip as ParagraphMark, through Source.TabCharacter.
            return UpdateSourceProperty(() => { Source.TabCharacter = value; }) ? Source.TabCharacter : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditFormattingMarkVisibilityOptionsTabCharacter")]
        public RichEditFormattingMarkVisibility TabCharacter {
            get { return (RichEditFormattingMarkVisibility)GetValue(TabCharacterProperty); }
            set { SetValue(TabCharacterProperty, value); }
        }
        public static readonly DependencyProperty SpaceProperty = DependencyProperty.Register("Space", typeof(RichEditFormattingMarkVisibility), typeof(DXRichEditFormattingMarkVisibilityOptions),
            new FrameworkPropertyMetadata(RichEditFormattingMarkVisibility.Auto, (d, e) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnSpaceChanged((RichEditFormattingMarkVisibility)e.OldValue, (RichEditFormattingMarkVisibility)e.NewValue), (d, v) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnSpaceCoerceValue((RichEditFormattingMarkVisibility)v)));
        private void OnSpaceChanged(RichEditFormattingMarkVisibility oldValue, RichEditFormattingMarkVisibility newValue) {
        }
        private object OnSpaceCoerceValue(RichEditFormattingMarkVisibility value) {
            // Same round trip as ParagraphMark, through Source.Space.
            return UpdateSourceProperty(() => { Source.Space = value; }) ? Source.Space : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditFormattingMarkVisibilityOptionsSpace")]
        public RichEditFormattingMarkVisibility Space {
            get { return (RichEditFormattingMarkVisibility)GetValue(SpaceProperty); }
            set { SetValue(SpaceProperty, value); }
        }
        public static readonly DependencyProperty SeparatorProperty = DependencyProperty.Register("Separator", typeof(RichEditFormattingMarkVisibility), typeof(DXRichEditFormattingMarkVisibilityOptions),
            new FrameworkPropertyMetadata(RichEditFormattingMarkVisibility.Auto, (d, e) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnSeparatorChanged((RichEditFormattingMarkVisibility)e.OldValue, (RichEditFormattingMarkVisibility)e.NewValue), (d, v) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnSeparatorCoerceValue((RichEditFormattingMarkVisibility)v)));
        private void OnSeparatorChanged(RichEditFormattingMarkVisibility oldValue, RichEditFormattingMarkVisibility newValue) {
        }
        private object OnSeparatorCoerceValue(RichEditFormattingMarkVisibility value) {
            // Same round trip as ParagraphMark, through Source.Separator.
            return UpdateSourceProperty(() => { Source.Separator = value; }) ? Source.Separator : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditFormattingMarkVisibilityOptionsSeparator")]
        public RichEditFormattingMarkVisibility Separator {
            get { return (RichEditFormattingMarkVisibility)GetValue(SeparatorProperty); }
            set { SetValue(SeparatorProperty, value); }
        }
        public static readonly DependencyProperty HiddenTextProperty = DependencyProperty.Register("HiddenText", typeof(RichEditFormattingMarkVisibility), typeof(DXRichEditFormattingMarkVisibilityOptions),
            new FrameworkPropertyMetadata(RichEditFormattingMarkVisibility.Auto, (d, e) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnHiddenTextChanged((RichEditFormattingMarkVisibility)e.OldValue, (RichEditFormattingMarkVisibility)e.NewValue), (d, v) => ((DXRichEditFormattingMarkVisibilityOptions)d).OnHiddenTextCoerceValue((RichEditFormattingMarkVisibility)v)));
        private void OnHiddenTextChanged(RichEditFormattingMarkVisibility oldValue, RichEditFormattingMarkVisibility newValue) {
        }
        private object OnHiddenTextCoerceValue(RichEditFormattingMarkVisibility value) {
            // Same round trip as ParagraphMark, through Source.HiddenText.
            return UpdateSourceProperty(() => { Source.HiddenText = value; }) ? Source.HiddenText : value;
        }
        [DevExpressXpfRichEditLocalizedDescription("DXRichEditFormattingMarkVisibilityOptionsHiddenText")]
        public RichEditFormattingMarkVisibility HiddenText {
            get { return (RichEditFormattingMarkVisibility)GetValue(HiddenTextProperty); }
            set { SetValue(HiddenTextProperty, value); }
        }
        protected override void UpdateSourceProperties() {
            // The five assignments sit between BeginUpdate and EndUpdate. Any property added to
            // this class needs its assignment placed inside this pair, and the two calls must stay
            // balanced.
            Source.BeginUpdate();
            Source.ParagraphMark = ParagraphMark;
            Source.TabCharacter = TabCharacter;
            Source.Space = Space;
            Source.Separator = Separator;
            Source.HiddenText = HiddenText;
            Source.EndUpdate();
        }
        protected override void UpdateOwnProperties() {
            // Pulls Source's current values into the dependency properties through the base
            // class's SetPropertyValue rather than the public setters. This list must stay in step
            // with UpdateSourceProperties so that both directions cover the same five settings.
            SetPropertyValue(ParagraphMarkProperty, Source.ParagraphMark);
            SetPropertyValue(TabCharacterProperty, Source.TabCharacter);
            SetPropertyValue(SpaceProperty, Source.Space);
            SetPropertyValue(SeparatorProperty, Source.Separator);
            SetPropertyValue(HiddenTextProperty, Source.HiddenText);
        }
        protected override Freezable CreateInstanceCore() {
            // Freezable cloning calls CreateInstanceCore to get a blank instance of the concrete
            // type, so this returns a DXRichEditFormattingMarkVisibilityOptions whose properties
            // start at their Auto defaults.
            return new DXRichEditFormattingMarkVisibilityOptions();
        }
    }
}
