/*
 * Wraps an Open Document exporter options object as WPF dependency properties, covering the set of
 * exported document properties and the target URI. A value set on the wrapper is written into
 * Source during coercion and read back from Source when the base UpdateSourceProperty reports
 * true. UpdateSourceProperties copies both values into Source in bulk, and UpdateOwnProperties
 * copies them back out.
 */
using System.Linq;
using System.Windows;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditOpenDocumentExporterOptions : DXRichEditOptionsBase<OpenDocumentExporterOptions> {
		#region Dependency properties
		/// <summary>
		/// ExportedDocumentProperties defaults to DocumentPropertyNames.All, and TargetUri defaults
		/// to an empty string rather than null.
		/// </summary>
		public static readonly DependencyProperty ExportedDocumentPropertiesProperty = DependencyProperty.Register("ExportedDocumentProperties", typeof(DocumentPropertyNames), typeof(DXRichEditOpenDocumentExporterOptions),
			new FrameworkPropertyMetadata(DocumentPropertyNames.All, (d, e) => ((DXRichEditOpenDocumentExporterOptions)d).OnExportedDocumentPropertiesChanged((DocumentPropertyNames)e.OldValue, (DocumentPropertyNames)e.NewValue), (d, v) => ((DXRichEditOpenDocumentExporterOptions)d).OnExportedDocumentPropertiesCoerceValue((DocumentPropertyNames)v)));
		public static readonly DependencyProperty TargetUriProperty = DependencyProperty.Register("TargetUri", typeof(string), typeof(DXRichEditOpenDocumentExporterOptions),
			new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditOpenDocumentExporterOptions)d).OnTargetUriChanged((string)e.OldValue, (string)e.NewValue), (d, v) => ((DXRichEditOpenDocumentExporterOptions)d).OnTargetUriCoerceValue((string)v)));
		#endregion
		public DXRichEditOpenDocumentExporterOptions()
			: base() {
		}
		#region Properties
		void OnExportedDocumentPropertiesChanged(DocumentPropertyNames oldValue, DocumentPropertyNames newValue) {
		}
		/// <summary>
		/// Writes the flags into Source through UpdateSourceProperty. On a true result the property
		/// stores what Source holds afterwards; otherwise the incoming value is kept as given.
		/// </summary>
		object OnExportedDocumentPropertiesCoerceValue(DocumentPropertyNames value) {
			if(UpdateSourceProperty(() => ((DocumentExporterOptions)Source).ExportedDocumentProperties = value))
				return ((DocumentExporterOptions)Source).ExportedDocumentProperties;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenDocumentExporterOptionsExportedDocumentProperties")]
		public DocumentPropertyNames ExportedDocumentProperties { get { return (DocumentPropertyNames)GetValue(ExportedDocumentPropertiesProperty); } set { SetValue(ExportedDocumentPropertiesProperty, value); } }
		void OnTargetUriChanged(string oldValue, string newValue) {
		}
		object OnTargetUriCoerceValue(string value) {
			if(UpdateSourceProperty(() => ((DocumentExporterOptions)Source).TargetUri = value))
				return ((DocumentExporterOptions)Source).TargetUri;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenDocumentExporterOptionsTargetUri")]
		public string TargetUri { 
#pragma warning disable 618
			// Warning CS0618, which flags use of members marked obsolete, is turned off around
			// these accessors.
			get { return (string)GetValue(TargetUriProperty); } set { SetValue(TargetUriProperty, value); }
#pragma warning restore 618
		}
		#endregion
		/// <summary>
		/// Pushes both values into Source between BeginUpdate and EndUpdate so they arrive as one
		/// update; nothing is read back.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			((DocumentExporterOptions)Source).ExportedDocumentProperties = ExportedDocumentProperties;
			((DocumentExporterOptions)Source).TargetUri = TargetUri;
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls both values from Source, the reverse of UpdateSourceProperties, so the dependency
		/// properties match Source.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(ExportedDocumentPropertiesProperty, ((DocumentExporterOptions)Source).ExportedDocumentProperties);
			SetPropertyValue(TargetUriProperty, ((DocumentExporterOptions)Source).TargetUri);
		}
		/// <summary>
		/// Freezable copies are built on the instance returned here, so it must be this concrete
		/// class.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditOpenDocumentExporterOptions();
		}
	}
}
