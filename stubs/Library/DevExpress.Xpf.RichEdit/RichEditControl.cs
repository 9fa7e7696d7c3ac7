// Stand-in for the library's WPF editor control: only the members the library files reach through it, and its joins.
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Services.Implementation;

namespace DevExpress.Xpf.RichEdit {
	public class RichEditControl : Control, IRichEditControl {
		// Each option wrapper the files reach through the control, linked to an options object of its own;
		// the layout wrapper links its view wrappers to the view options of that object.
		readonly DXRichEditLayoutOptions layoutOptions = new DXRichEditLayoutOptions();
		public RichEditControl() {
			layoutOptions.SetSource(new DevExpress.XtraRichEdit.RichEditLayoutOptions());
			AddServices();
		}
		public DXRichEditLayoutOptions LayoutOptions { get { return layoutOptions; } }
		public InnerRichEditControl InnerControl { get { return null; } }
		public InnerRichEditDocumentServer InnerDocumentServer { get { return null; } }
		public RichEditView ActiveView { get { return null; } }
		public DocumentModel DocumentModel { get { return null; } }
		public Window Window { get { return null; } }
		protected internal virtual void AddServices() {
			AddService(typeof(IRichEditPrintingService), new RichEditPrintingService());
		}
		public void AddService(Type serviceType, object serviceInstance) {
		}
		public void ReplaceService<T>(T newService) where T : class {
		}
	}
}
