// Stand-in for the library's WPF editor control: only the members the library files reach through it, and its joins.
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.RichEdit.Controls.Internal;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Mouse;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Services.Implementation;

namespace DevExpress.Xpf.RichEdit {
	public class RichEditControl : Control, IRichEditControl {
		readonly InnerRichEditControl innerControl = new InnerRichEditControl();
		// Each option wrapper the files reach through the control, linked to an options object of its own;
		// the layout wrapper links its view wrappers to the view options of that object.
		readonly DXRichEditLayoutOptions layoutOptions = new DXRichEditLayoutOptions();
		public RichEditControl() {
			layoutOptions.SetSource(new DevExpress.XtraRichEdit.RichEditLayoutOptions());
			AddServices();
		}
		public DXRichEditLayoutOptions LayoutOptions { get { return layoutOptions; } }
		public RichEditControlOptionsBase Options { get { return innerControl.Options; } }
		public DocumentModel DocumentModel { get { return innerControl.DocumentModel; } }
		public InnerRichEditControl InnerControl { get { return innerControl; } }
		public InnerRichEditDocumentServer InnerDocumentServer { get { return innerControl; } }
		public RichEditView ActiveView { get { return null; } }
		public RichEditViewType ActiveViewType { get; set; }
		public Window Window { get { return null; } }
		public bool ReadOnly { get; set; }
		public bool ShowBorder { get; set; }
		public Visibility VerticalScrollBarVisibility { get; set; }
		public Visibility HorizontalScrollBarVisibility { get; set; }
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
			AddService(typeof(IRichEditPrintingService), new RichEditPrintingService());
		}
		public void AddService(Type serviceType, object serviceInstance) {
		}
		public void ReplaceService<T>(T newService) where T : class {
		}
		protected internal virtual void OnMouseWheel(MouseWheelEventArgsEx e) {
		}
	}
}
