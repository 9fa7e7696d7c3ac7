/*
 * Turns a rich edit control into a display-only preview. The constructor disables the popup menu,
 * and empty overrides for drag, mouse, stylus, touch, wheel and keyboard events skip the base
 * control's handling of that input. A table style form controller is supplied through the
 * Controller dependency property, and CurrentBorders reads its borders straight from that
 * controller.
 */
namespace DevExpress.Xpf.RichEdit.UI {
    using DevExpress.Office;
    using System.Windows;
    using System.Windows.Input;
    using DevExpress.Utils.Commands;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Forms;
    using DevExpress.XtraRichEdit.Model;
    using DevExpress.XtraRichEdit.Mouse;
    using DevExpress.XtraRichEdit.Printing;

    [System.ComponentModel.DXToolboxItem(false)]
    public class PreviewRichEditControl : RichEditControl, IPreviewRichEditControl {
        public PreviewRichEditControl() {
            // Right-clicking gives no menu here, and the right-button overrides below also skip
            // base handling.
            this.Options.Behavior.ShowPopupMenu = DocumentCapability.Disabled;
        }

        /// <summary>
        /// Registered without metadata, so Controller stays null until a caller or binding sets it.
        /// </summary>
        public static readonly DependencyProperty ControllerProperty =
            DependencyProperty.Register("Controller", typeof(TableStyleFormControllerBase), typeof(PreviewRichEditControl));
        public TableStyleFormControllerBase Controller {
            get { return (TableStyleFormControllerBase)GetValue(ControllerProperty); }
            set { SetValue(ControllerProperty, value); }
        }
        /// <summary>
        /// Reads through to the controller on every access, with nothing cached. Controller must be
        /// set first, since reading this while it is null throws NullReferenceException.
        /// </summary>
        public ITableBorders CurrentBorders { get { return Controller.CurrentBorders; } }

        /// <summary>
        /// Each override from here to the end has an empty body and never calls base, so the base
        /// control's drag, pointer and key handling does not run for these events.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e) { }
        protected override void OnDragLeave(DragEventArgs e) { }
        protected override void OnDrop(DragEventArgs e) { }
        protected override void OnDragOver(DragEventArgs e) { }
        protected override void OnStylusEnter(StylusEventArgs e) { }
        protected override void OnTouchEnter(TouchEventArgs e) { }
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) { }
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) { }
        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e) { }
        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e) { }
        protected override void OnMouseLeave(MouseEventArgs e) { }
        protected override void OnMouseMove(MouseEventArgs e) { }
        protected internal override void OnMouseWheel(MouseWheelEventArgsEx e) { }
        protected override void OnMouseWheel(MouseWheelEventArgs e) { }
        protected override void OnStylusInAirMove(StylusEventArgs e) { }
        protected override void OnStylusMove(StylusEventArgs e) { }
        protected override void OnTouchMove(TouchEventArgs e) { }
        protected override void OnMouseDown(MouseButtonEventArgs e) { }
        protected override void OnMouseUp(MouseButtonEventArgs e) { }
        protected override void OnMouseEnter(MouseEventArgs e) { }
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e) { }
        protected override void OnPreviewKeyDown(KeyEventArgs e) { }
        protected override void OnKeyDown(KeyEventArgs e) { }
        protected override void OnPreviewKeyUp(KeyEventArgs e) { }
        protected override void OnKeyUp(KeyEventArgs e) { }
        protected override void OnAccessKey(AccessKeyEventArgs e) { }
    }
}
