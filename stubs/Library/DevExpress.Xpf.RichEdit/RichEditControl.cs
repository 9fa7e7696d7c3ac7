// Stand-in for the library's WPF editor control: only the members the library files reach through it, and its joins.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.RichEdit.Controls.Internal;
using DevExpress.Xpf.RichEdit.Views;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Mouse;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.Services.Implementation;

namespace DevExpress.Xpf.RichEdit {
	public class RichEditControl : Control, IRichEditControl {
		readonly InnerRichEditControl innerControl = new InnerRichEditControl();
		readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
		readonly Border surface = new Border();
		readonly Border surfaceBorder = new Border();
		RichEditViewType activeViewType;
		RichEditView activeView;
		// Each top-level option wrapper is linked to the matching options of the inner control;
		// the layout, export and import wrappers link their child wrappers to the children of those.
		public RichEditControl() {
			RichEditControlOptionsBase options = innerControl.Options;
			AuthenticationOptions.SetSource(options.Authentication);
			AutoCorrectOptions.SetSource(options.AutoCorrect);
			CommentOptions.SetSource(options.Comments);
			CopyPasteOptions.SetSource(options.CopyPaste);
			DocumentExportOptions.SetSource(options.Export);
			DocumentImportOptions.SetSource(options.Import);
			DocumentSaveOptions.SetSource(options.DocumentSaveOptions);
			DocumentSearchOptions.SetSource(options.DocumentSearch);
			FieldOptions.SetSource(options.Fields);
			FormattingMarkVisibilityOptions.SetSource(options.FormattingMarkVisibility);
			HorizontalRulerOptions.SetSource(options.HorizontalRuler);
			HyperlinkOptions.SetSource(options.Hyperlinks);
			MailMergeOptions.SetSource(options.MailMerge);
			PrintingOptions.SetSource(options.Printing);
			RangePermissionOptions.SetSource(options.RangePermissions);
			SpellCheckerOptions.SetSource(options.SpellChecker);
			TableOptions.SetSource(options.TableOptions);
			VerticalRulerOptions.SetSource(options.VerticalRuler);
			LayoutOptions.SetSource(options.Layout);
			AddServices();
			ActivateView(CreateView(activeViewType));
			LayoutOptions.SpecialPropertyChanged += OnLayoutOptionsSpecialPropertyChanged;
		}
		public DXRichEditAuthenticationOptions AuthenticationOptions { get; } = new DXRichEditAuthenticationOptions();
		public DXRichEditAutoCorrectOptions AutoCorrectOptions { get; } = new DXRichEditAutoCorrectOptions();
		public DXRichEditCommentOptions CommentOptions { get; } = new DXRichEditCommentOptions();
		public DXRichEditCopyPasteOptions CopyPasteOptions { get; } = new DXRichEditCopyPasteOptions();
		public DXRichEditDocumentExportOptions DocumentExportOptions { get; } = new DXRichEditDocumentExportOptions();
		public DXRichEditDocumentImportOptions DocumentImportOptions { get; } = new DXRichEditDocumentImportOptions();
		public DXRichEditDocumentSaveOptions DocumentSaveOptions { get; } = new DXRichEditDocumentSaveOptions();
		public DXRichEditDocumentSearchOptions DocumentSearchOptions { get; } = new DXRichEditDocumentSearchOptions();
		public DXRichEditFieldOptions FieldOptions { get; } = new DXRichEditFieldOptions();
		public DXRichEditFormattingMarkVisibilityOptions FormattingMarkVisibilityOptions { get; } = new DXRichEditFormattingMarkVisibilityOptions();
		public DXRichEditHorizontalRulerOptions HorizontalRulerOptions { get; } = new DXRichEditHorizontalRulerOptions();
		public DXRichEditHyperlinkOptions HyperlinkOptions { get; } = new DXRichEditHyperlinkOptions();
		public DXRichEditMailMergeOptions MailMergeOptions { get; } = new DXRichEditMailMergeOptions();
		public DXRichEditPrintingOptions PrintingOptions { get; } = new DXRichEditPrintingOptions();
		public DXRichEditRangePermissionOptions RangePermissionOptions { get; } = new DXRichEditRangePermissionOptions();
		public DXRichEditSpellCheckerOptions SpellCheckerOptions { get; } = new DXRichEditSpellCheckerOptions();
		public DXRichEditTableOptions TableOptions { get; } = new DXRichEditTableOptions();
		public DXRichEditVerticalRulerOptions VerticalRulerOptions { get; } = new DXRichEditVerticalRulerOptions();
		public DXRichEditLayoutOptions LayoutOptions { get; } = new DXRichEditLayoutOptions();
		public RichEditControlOptionsBase Options { get { return innerControl.Options; } }
		public DocumentModel DocumentModel { get { return innerControl.DocumentModel; } }
		public InnerRichEditControl InnerControl { get { return innerControl; } }
		public InnerRichEditDocumentServer InnerDocumentServer { get { return innerControl; } }
		public RichEditView ActiveView { get { return activeView; } }
		public RichEditViewType ActiveViewType {
			get { return activeViewType; }
			set {
				activeViewType = value;
				activeView.Deactivate();
				ActivateView(CreateView(value));
			}
		}
		public Window Window { get { return Window.GetWindow(this); } }
		/// <summary>
		/// ReadOnly is a plain auto-property here, not a dependency property as in the real
		/// control, so bindings and styles cannot set it.
		/// </summary>
		public bool ReadOnly { get; set; }
		public bool ShowBorder { get; set; }
		public Visibility VerticalScrollBarVisibility { get; set; }
		public Visibility HorizontalScrollBarVisibility { get; set; }
		public Border Surface { get { return surface; } }
		public Border SurfaceBorder { get { return surfaceBorder; } }
		public HorizontalRulerControl HorizontalRuler { get; set; }
		public VerticalRulerControl VerticalRuler { get; set; }
		RichEditView CreateView(RichEditViewType viewType) {
			switch (viewType) {
				case RichEditViewType.Draft:
					return new XpfDraftView(this);
				case RichEditViewType.PrintLayout:
					return new XpfPrintLayoutView(this);
				case RichEditViewType.ReadingLayout:
					return new XpfReadingLayoutView(this);
				default:
					return new XpfSimpleView(this);
			}
		}
		// A view reads the padding and line numbers of its layout options when it is made, so the
		// active view is made anew when they change.
		void OnLayoutOptionsSpecialPropertyChanged(object sender, EventArgs e) {
			ActiveViewType = activeViewType;
		}
		void ActivateView(RichEditView view) {
			activeView = view;
			view.Activate(new System.Drawing.Rectangle(0, 0, (int)ActualWidth, (int)ActualHeight));
		}
		/// <summary>
		/// BeginUpdate and EndUpdate do nothing in this stub, so changes made between them take
		/// effect at once, while the real control holds back visual updates until EndUpdate.
		/// </summary>
		public void BeginUpdate() {
		}
		public void EndUpdate() {
		}
		public void OnViewPaddingChanged() {
		}
		public RichEditCommand CreateCommand(RichEditCommandId id) {
			return GetService<IRichEditCommandFactoryService>().CreateCommand(id);
		}
		/// <summary>
		/// This stub shows no form, while the real control opens its table style dialog for the
		/// given style.
		/// </summary>
		public void ShowTableStyleForm(TableStyle style) {
		}
		protected internal virtual void AddServices() {
			AddService(typeof(IRichEditCommandFactoryService), new RichEditCommandFactoryService(this));
			AddService(typeof(IRichEditPrintingService), new RichEditPrintingService());
		}
		public void AddService(Type serviceType, object serviceInstance) {
			services.Add(serviceType, serviceInstance);
		}
		public void ReplaceService<T>(T newService) where T : class {
			services[typeof(T)] = newService;
		}
		public T GetService<T>() where T : class {
			object service;
			services.TryGetValue(typeof(T), out service);
			return (T)service;
		}
		/// <summary>
		/// This stub ignores the wheel, unlike the real control, which scrolls or zooms its view.
		/// </summary>
		protected internal virtual void OnMouseWheel(MouseWheelEventArgsEx e) {
		}
	}
}
