/*
 * Builds table-style gallery items that carry a localized caption, a preview bitmap and two
 * commands that act on a style by name. TableStyleItem renders a sample table in its style with
 * GDI+ and converts the bitmap to a WPF BitmapSource. Setting StyleName or BitmapSource to a new
 * value raises PropertyChanged so bound views refresh. UpdateProperties re-renders only when the
 * style's hash differs from the one last rendered. Both commands receive the style name as their
 * parameter and look the style up in the document model. One opens the table style form and the
 * other deletes the style after a Yes/No confirmation.
 */
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;
using System;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Windows.Interop;
using SysDrawing = System.Drawing;
namespace DevExpress.Xpf.RichEdit.UI {
	#region TableStyleCommand
	abstract class TableStyleCommand : ICommand {
		#region Fields
		RichEditControl richEditControl;
		#endregion
		public TableStyleCommand(RichEditControl richEditControl) {
			this.richEditControl = richEditControl;
		}
		#region Properties
		protected RichEditControl RichEditControl { get { return richEditControl; } }
		#endregion
		#region ICommand Members
		/// <summary>
		/// Handlers are discarded because CanExecute always returns true, so the event is never
		/// raised.
		/// </summary>
		public event EventHandler CanExecuteChanged { add { } remove { } }
		public bool CanExecute(object parameter) {
			return true;
		}
		public virtual void Execute(object parameter) {
		}
		#endregion
	}
	#endregion
	#region ModifyTableStyleCommand
	class ModifyTableStyleCommand : TableStyleCommand {
		public ModifyTableStyleCommand(RichEditControl richEditControl)
			: base(richEditControl) {
		}
		public override void Execute(object parameter) {
			// The parameter must be a string style name; any other type makes the cast throw
			// InvalidCastException.
			string styleName = (string)parameter;
			RichEditControl.ShowTableStyleForm(RichEditControl.DocumentModel.TableStyles.GetStyleByName(styleName));
		}
	}
	#endregion
	#region DeleteTableStyleCommand
	class DeleteTableStyleCommand : TableStyleCommand {
		public DeleteTableStyleCommand(RichEditControl richEditControl)
			: base(richEditControl) {
		}
		public override void Execute(object parameter) {
			string styleName = (string)parameter;
			string confirmMessage = String.Format(XtraRichEditLocalizer.GetString(XtraRichEditStringId.Msg_DeleteStyleConfirm), styleName);
			// The style is deleted only on Yes; No or closing the box leaves the document
			// unchanged.
			if (DevExpress.Xpf.Core.DXMessageBox.Show(confirmMessage, System.Windows.Forms.Application.ProductName, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
				RichEditControl.DocumentModel.TableStyles.Delete(RichEditControl.DocumentModel.TableStyles.GetStyleByName(styleName));
		}
	}
	#endregion
	#region TableStyleItem
	public class TableStyleItem : IStyleItem, INotifyPropertyChanged {
		#region Fields
		readonly ICommand modifyTableStyleCommand;
		readonly ICommand deleteTableStyleCommand;
		string styleName;
		BitmapSource bitmapSource;
		/// <summary>
		/// Starts at 0, so the first UpdateProperties call renders a preview unless the computed
		/// hash is also 0.
		/// </summary>
		int galleryHash = 0;
		readonly RichEditControl richEditControl;
		PropertyChangedEventHandler onPropertyChanged;
		#endregion
		public TableStyleItem(RichEditControl richEditControl, StyleFormattingBase style) {
			this.richEditControl = richEditControl;
			// Style must be assigned before UpdateProperties runs, because UpdateProperties reads
			// Style for the caption, the hash and the preview.
			Style = style;
			UpdateProperties();
			modifyTableStyleCommand = new ModifyTableStyleCommand(richEditControl);
			deleteTableStyleCommand = new DeleteTableStyleCommand(richEditControl);
		}
		#region Properties
		public RichEditControl RichEditControl { get { return richEditControl; } }
		DocumentModel DocumentModel { get { return richEditControl.DocumentModel; } }
		#region Commands
		public ICommand ModifyTableStyleCommand { get { return modifyTableStyleCommand; } }
		public ICommand DeleteTableStyleCommand { get { return deleteTableStyleCommand; } }
		#endregion
		#region IStyleItem Members
		public StyleFormattingBase Style { get; set; }
		public string StyleName {
			get { return styleName; }
			set {
				// Skips assignment and notification when the text is equal, so repeated refreshes
				// do not raise PropertyChanged.
				if (StyleName == value)
					return;
				styleName = value;
				OnPropertyChanged("StyleName");
			}
		}
		public BitmapSource BitmapSource {
			get { return bitmapSource; }
			set {
				// Compares by reference, so any new BitmapSource instance notifies listeners even
				// when its pixels match the old one.
				if (ReferenceEquals(BitmapSource, value))
					return;
				bitmapSource = value;
				OnPropertyChanged("BitmapSource");
			}
		}
		/// <summary>
		/// Frees the GDI bitmap handle that GetHbitmap returns; without this call each preview
		/// would leak a GDI object.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("gdi32.dll")]
		static extern bool DeleteObject(IntPtr hObject);
		public void UpdateProperties() {
			StyleName = Style.GetLocalizedCaption(DocumentModel);
			Table sourceTable = TableStyleGalleryHelper.GetSourceTable(DocumentModel);
			// The style is re-fetched by id from the document's table styles, so the hash reflects
			// the model's current definition of the style.
			int hash = TableStyleGalleryHelper.CalculateHash(DocumentModel.TableStyles.GetStyleById(Style.StyleId));
			if (galleryHash != hash) {
				using (SysDrawing.Bitmap bmp = TableStyleGalleryHelper.CreateBitmap(DocumentModel, sourceTable, Style, 80, 56, 15, 10)) {
					IntPtr hBitmap = bmp.GetHbitmap();
					try {
						// The finally block deletes the handle even if the conversion throws.
						BitmapSource = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
					} finally {
						DeleteObject(hBitmap);
					}
				}
				// The hash is stored only after a successful render, so a failed render is retried
				// on the next call.
				galleryHash = hash;
			}
		}
		public event PropertyChangedEventHandler PropertyChanged { add { onPropertyChanged += value; } remove { onPropertyChanged -= value; } }
		void OnPropertyChanged(string propertyName) {
			// Copying the delegate to a local means a handler removed on another thread cannot
			// null it between the check and the call.
			PropertyChangedEventHandler handler = onPropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#endregion
	}
	#endregion
}
