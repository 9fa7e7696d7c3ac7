// Stand-in for the engine's option set of an editor: only the groups the library reads or links its wrappers to.
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Import;

namespace DevExpress.XtraRichEdit {
	public class RichEditControlOptionsBase {
		/// <summary>
		/// Behavior and DocumentCapabilities are plain classes in this stub, so setting one of
		/// their properties raises no change notice, unlike the engine, where these groups derive
		/// from its notification options as the others here do.
		/// </summary>
		readonly RichEditBehaviorOptions behavior = new RichEditBehaviorOptions();
		readonly HorizontalRulerOptions horizontalRuler = new HorizontalRulerOptions();
		readonly VerticalRulerOptions verticalRuler = new VerticalRulerOptions();
		readonly HyperlinkOptions hyperlinks = new HyperlinkOptions();
		readonly DocumentCapabilitiesOptions documentCapabilities = new DocumentCapabilitiesOptions();
		readonly PrintingOptions printing = new PrintingOptions();
		readonly AuthenticationOptions authentication = new AuthenticationOptions();
		readonly AutoCorrectOptions autoCorrect = new AutoCorrectOptions();
		readonly CommentOptions comments = new CommentOptions();
		readonly CopyPasteOptions copyPaste = new CopyPasteOptions();
		readonly RichEditDocumentExportOptions export = new RichEditDocumentExportOptions();
		readonly RichEditDocumentImportOptions import = new RichEditDocumentImportOptions();
		readonly DocumentSaveOptions documentSaveOptions = new DocumentSaveOptions();
		readonly DocumentSearchOptions documentSearch = new DocumentSearchOptions();
		readonly FieldOptions fields = new FieldOptions();
		readonly FormattingMarkVisibilityOptions formattingMarkVisibility = new FormattingMarkVisibilityOptions();
		readonly RichEditMailMergeOptions mailMerge = new RichEditMailMergeOptions();
		readonly RangePermissionOptions rangePermissions = new RangePermissionOptions();
		readonly SpellCheckerOptions spellChecker = new SpellCheckerOptions();
		readonly TableOptions tableOptions = new TableOptions();
		readonly RichEditLayoutOptions layout = new RichEditLayoutOptions();
		public RichEditBehaviorOptions Behavior { get { return behavior; } }
		public HorizontalRulerOptions HorizontalRuler { get { return horizontalRuler; } }
		public VerticalRulerOptions VerticalRuler { get { return verticalRuler; } }
		public HyperlinkOptions Hyperlinks { get { return hyperlinks; } }
		public DocumentCapabilitiesOptions DocumentCapabilities { get { return documentCapabilities; } }
		public PrintingOptions Printing { get { return printing; } }
		public AuthenticationOptions Authentication { get { return authentication; } }
		public AutoCorrectOptions AutoCorrect { get { return autoCorrect; } }
		public CommentOptions Comments { get { return comments; } }
		public CopyPasteOptions CopyPaste { get { return copyPaste; } }
		public RichEditDocumentExportOptions Export { get { return export; } }
		public RichEditDocumentImportOptions Import { get { return import; } }
		public DocumentSaveOptions DocumentSaveOptions { get { return documentSaveOptions; } }
		public DocumentSearchOptions DocumentSearch { get { return documentSearch; } }
		public FieldOptions Fields { get { return fields; } }
		public FormattingMarkVisibilityOptions FormattingMarkVisibility { get { return formattingMarkVisibility; } }
		public RichEditMailMergeOptions MailMerge { get { return mailMerge; } }
		public RangePermissionOptions RangePermissions { get { return rangePermissions; } }
		public SpellCheckerOptions SpellChecker { get { return spellChecker; } }
		public TableOptions TableOptions { get { return tableOptions; } }
		public RichEditLayoutOptions Layout { get { return layout; } }
	}
}
