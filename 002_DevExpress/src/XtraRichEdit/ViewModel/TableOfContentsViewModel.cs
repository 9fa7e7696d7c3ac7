/*
 * Keeps the table-of-contents dialog settings as bindable properties and mirrors them onto a
 * TableOfContentsFormController. Init builds the controller and queues Initialize, which copies
 * the controller's settings into the properties. After that, each property change is written back
 * to the controller, and ApplyChanges passes the result to it.
 */
namespace DevExpress.XtraRichEdit.ViewModel {
	using DevExpress.Mvvm.DataAnnotations;
	using DevExpress.Utils;
	using DevExpress.Mvvm.POCO;
	using DevExpress.XtraRichEdit.Forms;
	using System;
	using DevExpress.Xpf.RichEdit.UI;
	using DevExpress.XtraRichEdit;

	[POCOViewModel]
	public class TableOfContentsViewModel {
		/// <summary>
		/// ViewModelSource builds a runtime subclass whose virtual properties raise change
		/// notifications and call the matching On...Changed method.
		/// </summary>
		public static TableOfContentsViewModel Create(TOCFormControllerParameters parameters) { 
			return ViewModelSource.Create(() =>
				new TableOfContentsViewModel(parameters));
		}
		protected TableOfContentsViewModel(TOCFormControllerParameters parameters) {
			Guard.ArgumentNotNull(parameters, "parameters");
			this.parameters = parameters;
		}
		TOCFormControllerParameters parameters;
		public TOCFormControllerParameters Parameters { get { return parameters; } }
		public virtual int MaxLevelsValue { get; set; }
		public virtual bool UseLevels { get; set; }
		public virtual bool ShowPageNumbers { get; set; }
		public virtual bool RightAlignPageNumbers { get; set; }
		public virtual bool UseHyperlinks { get; set; }
		public virtual TableOfContentsFormController Controller { get; set; }
		public void Initialize(TableOfContentsFormController tocController) {
			// Controller is set first because each assignment below runs its change handler, which
			// writes the value back to Controller.
			Controller = tocController;
			MaxLevelsValue = Controller.MaxLevelsValue;
			ShowPageNumbers = Controller.ShowPageNumbers;
			RightAlignPageNumbers = Controller.RightAlignPageNumbers;
			UseHyperlinks = Controller.UseHyperlinks;
			UseLevels = Controller.UseLevels;
		}
		protected void OnMaxLevelsValueChanged() {
			Controller.MaxLevelsValue = MaxLevelsValue;
		}
		protected void OnShowPageNumbersChanged() {
			Controller.ShowPageNumbers = ShowPageNumbers;
		}
		protected void OnRightAlignPageNumbersChanged() {
			Controller.RightAlignPageNumbers = RightAlignPageNumbers;
		}
		protected void OnUseHyperlinksChanged() {
			Controller.UseHyperlinks = UseHyperlinks;
		}
		protected void OnUseLevelsChanged() {
			Controller.UseLevels = UseLevels;
		}
		public void Init(PreviewRichEditControl previewRichEditControl) {
			previewRichEditControl.ApplyTemplate();
			// The width is read after ApplyTemplate and truncated from ActualWidth to an int.
			var controller = new TableOfContentsFormController(previewRichEditControl, Parameters, (int)previewRichEditControl.ActualWidth);
			previewRichEditControl.Dispatcher.BeginInvoke(new Action(() => Initialize(controller)));
		}
		/// <summary>
		/// Needs the queued Initialize to have run, since Controller is set only there.
		/// </summary>
		public void ApplyChanges() {
			Controller.ApplyChanges();
		}
	}
}
