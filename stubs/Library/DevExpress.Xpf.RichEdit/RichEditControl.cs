// Stand-in for the WPF rich-text editor control: only the members the library files call.
using System;
using System.Windows.Controls;
using DevExpress.Xpf.RichEdit.Controls.Internal;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Mouse;

namespace DevExpress.Xpf.RichEdit {
	public class RichEditControl : Control, IRichEditControl {
		readonly RichEditControlOptionsBase options = new RichEditControlOptionsBase();
		readonly DocumentModel documentModel = new DocumentModel();
		readonly DXRichEditLayoutOptions layoutOptions = new DXRichEditLayoutOptions();
		readonly InnerRichEditDocumentServer innerControl = new InnerRichEditDocumentServer();
		public RichEditControlOptionsBase Options { get { return options; } }
		public DXRichEditLayoutOptions LayoutOptions { get { return layoutOptions; } }
		public DocumentModel DocumentModel { get { return documentModel; } }
		public InnerRichEditDocumentServer InnerControl { get { return innerControl; } }
		public RichEditViewType ActiveViewType { get; set; }
		public bool ReadOnly { get; set; }
		public bool ShowBorder { get; set; }
		public System.Windows.Visibility VerticalScrollBarVisibility { get; set; }
		public System.Windows.Visibility HorizontalScrollBarVisibility { get; set; }
		public Border Surface { get; set; }
		public Border SurfaceBorder { get; set; }
		public HorizontalRulerControl HorizontalRuler { get; set; }
		public VerticalRulerControl VerticalRuler { get; set; }
		public void BeginUpdate() {
		}
		public void EndUpdate() {
		}
		public void OnViewPaddingChanged() {
		}
		public RichEditCommand CreateCommand(RichEditCommandId id) {
			return null;
		}
		public void ShowTableStyleForm(TableStyle style) {
		}
		protected internal virtual void AddServices() {
		}
		public void AddService(Type serviceType, object serviceInstance) {
		}
		protected internal virtual void OnMouseWheel(MouseWheelEventArgsEx e) {
		}
	}
}
