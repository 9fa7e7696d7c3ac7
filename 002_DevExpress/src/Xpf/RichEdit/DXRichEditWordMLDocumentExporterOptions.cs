/*
 * Exposes two WordML export settings of a WordMLDocumentExporterOptions object as WPF dependency
 * properties. One selects which document properties are exported and defaults to All; the other is
 * a target URI string that defaults to string.Empty. Each coerce callback forwards the value to
 * Source and takes Source's value back when UpdateSourceProperty returns true. The two override
 * methods copy both values between the sides in bulk.
 */
namespace DevExpress.Xpf.RichEdit {
	using System.Windows;
	using DevExpress.Xpf.Utils;
	using DevExpress.XtraRichEdit.Export;

	public class DXRichEditWordMLDocumentExporterOptions : DXRichEditOptionsBase<WordMLDocumentExporterOptions> {
		public static readonly DependencyProperty ExportedDocumentPropertiesProperty =
			DependencyProperty.Register("ExportedDocumentProperties", typeof(DocumentPropertyNames), typeof(DXRichEditWordMLDocumentExporterOptions),
				new FrameworkPropertyMetadata(DocumentPropertyNames.All,
					(d, e) => ((DXRichEditWordMLDocumentExporterOptions)d).OnExportedDocumentPropertiesChanged((DocumentPropertyNames)e.OldValue, (DocumentPropertyNames)e.NewValue),
					(d, v) => ((DXRichEditWordMLDocumentExporterOptions)d).OnExportedDocumentPropertiesCoerceValue((DocumentPropertyNames)v)));
		/// <summary>
		/// The value is typed as string and gets no checks in this class; whatever text is set goes
		/// straight to Source.TargetUri in the coerce callback.
		/// </summary>
		public static readonly DependencyProperty TargetUriProperty =
			DependencyProperty.Register("TargetUri", typeof(string), typeof(DXRichEditWordMLDocumentExporterOptions),
				new FrameworkPropertyMetadata(string.Empty,
					(d, e) => ((DXRichEditWordMLDocumentExporterOptions)d).OnTargetUriChanged((string)e.OldValue, (string)e.NewValue),
					(d, v) => ((DXRichEditWordMLDocumentExporterOptions)d).OnTargetUriCoerceValue((string)v)));

		public DXRichEditWordMLDocumentExporterOptions() {
		}
		void OnExportedDocumentPropertiesChanged(DocumentPropertyNames oldValue, DocumentPropertyNames newValue) {
		}
		object OnExportedDocumentPropertiesCoerceValue(DocumentPropertyNames value) {
			// Example: setting ExportedDocumentProperties to a value other than All writes it to
			// Source. When UpdateSourceProperty returns true, the effective value is
			// Source.ExportedDocumentProperties as read afterwards.
			return UpdateSourceProperty(() => Source.ExportedDocumentProperties = value) ? Source.ExportedDocumentProperties : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditWordMLDocumentExporterOptionsExportedDocumentProperties")]
		public DocumentPropertyNames ExportedDocumentProperties { get { return (DocumentPropertyNames)GetValue(ExportedDocumentPropertiesProperty); } set { SetValue(ExportedDocumentPropertiesProperty, value); } }
		void OnTargetUriChanged(string oldValue, string newValue) {
		}
		object OnTargetUriCoerceValue(string value) {
			return UpdateSourceProperty(() => Source.TargetUri = value) ? Source.TargetUri : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditWordMLDocumentExporterOptionsTargetUri")]
		public string TargetUri { get { return (string)GetValue(TargetUriProperty); } set { SetValue(TargetUriProperty, value); } }
		/// <summary>
		/// Both values are applied between BeginUpdate and EndUpdate as one block. Keep this list
		/// in step with UpdateOwnProperties so bulk copies cover the same properties in both
		/// directions.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.ExportedDocumentProperties = ExportedDocumentProperties;
			Source.TargetUri = TargetUri;
			Source.EndUpdate();
		}
		protected override void UpdateOwnProperties() {
			SetPropertyValue(ExportedDocumentPropertiesProperty, Source.ExportedDocumentProperties);
			SetPropertyValue(TargetUriProperty, Source.TargetUri);
		}
		/// <summary>
		/// Freezable cloning calls this for a blank instance of this type.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditWordMLDocumentExporterOptions();
		}
	}
}
