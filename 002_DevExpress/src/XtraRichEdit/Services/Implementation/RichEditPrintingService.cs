/*
 * Shows print preview for a rich-edit control. The static constructor maps four document brick
 * types to XAML exporters. ShowPrintPreview then opens either a ribbon or a standard preview
 * dialog, depending on the control's printing options.
 */
using System.Windows;
using System.Drawing.Printing;
using DevExpress.Xpf.Drawing;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Printing;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Services.Implementation;
using System.Windows.Controls;
using PrintData = DevExpress.XtraRichEdit.Printing.PrintData;
using DevExpress.Office.Printing;
using DevExpress.XtraPrinting.XamlExport;

namespace DevExpress.XtraRichEdit.Services.Implementation {	
	public class RichEditPrintingService : DevExpress.XtraRichEdit.Services.IRichEditPrintingService {
		/// <summary>
		/// Runs once, before the first instance is created or a static member is used. So the
		/// exporter mappings are registered before any ShowPrintPreview call can run.
		/// </summary>
		static RichEditPrintingService() {
			BrickXamlExporterFactory.RegisterExporter(typeof(UnderlineBrick), typeof(UnderlineBrickXamlExporter));
			BrickXamlExporterFactory.RegisterExporter(typeof(VerticalUnderlineBrick), typeof(VerticalUnderlineBrickXamlExporter));
			BrickXamlExporterFactory.RegisterExporter(typeof(StrikeoutBrick), typeof(StrikeoutBrickXamlExporter));
			BrickXamlExporterFactory.RegisterExporter(typeof(OfficeRectBrick), typeof(OfficeRectBrickXamlExporter));
		}
		public void ShowPrintPreview(IRichEditControl control) {
			DevExpress.Xpf.RichEdit.RichEditControl richEditControl = control as DevExpress.Xpf.RichEdit.RichEditControl;
			// Controls that are not the WPF RichEditControl yield a null owner, and that null is
			// passed to the dialog helper.
			Window owner = richEditControl != null ? richEditControl.Window : null;
			// Only the Ribbon kind selects the ribbon dialog; every other PrintPreviewFormKind
			// value falls through to the standard dialog.
			if (control.InnerControl.Options.Printing.PrintPreviewFormKind == PrintPreviewFormKind.Ribbon)
				PrintHelper.ShowRibbonPrintPreviewDialog(owner, control.InnerControl);
			else
				PrintHelper.ShowPrintPreviewDialog(owner, control.InnerControl);
		}		
	}
}
