/*
 * Mirrors the Doc exporter's settings as WPF dependency properties. Each scalar property's coerce
 * callback writes the incoming value into Source through UpdateSourceProperty. When that call
 * returns true, the callback hands back what Source then holds, so the property follows Source.
 * UpdateSourceProperties and UpdateOwnProperties copy every scalar at once, one in each direction.
 * The compatibility child is made in the constructor and relinked whenever Source or the child
 * changes.
 */
using System.Windows;
using DevExpress.XtraRichEdit.Export;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// Wrapper of the Doc exporter options, after the pattern of DXRichEditRtfDocumentExporterOptions:
	/// the exporter's own settings, and a CompatibilityOptions child linked to Source.Compatibility.
	/// </summary>
	public class DXRichEditDocDocumentExporterOptions : DXRichEditOptionsBase<DocDocumentExporterOptions> {
		#region ExportedDocumentProperties
		/// <summary>
		/// Defaults to DocumentPropertyNames.All; the changed callback is empty, so all syncing
		/// with Source happens in the coerce callback.
		/// </summary>
		public static readonly DependencyProperty ExportedDocumentPropertiesProperty = DependencyProperty.Register("ExportedDocumentProperties", typeof(DocumentPropertyNames), typeof(DXRichEditDocDocumentExporterOptions), new FrameworkPropertyMetadata(DocumentPropertyNames.All,
			(d, e) => ((DXRichEditDocDocumentExporterOptions)d).OnExportedDocumentPropertiesChanged((DocumentPropertyNames)e.OldValue, (DocumentPropertyNames)e.NewValue), (d, v) => ((DXRichEditDocDocumentExporterOptions)d).OnExportedDocumentPropertiesCoerceValue((DocumentPropertyNames)v)));
		void OnExportedDocumentPropertiesChanged(DocumentPropertyNames oldValue, DocumentPropertyNames newValue) { }
		object OnExportedDocumentPropertiesCoerceValue(DocumentPropertyNames value) {
			if (UpdateSourceProperty(() => Source.ExportedDocumentProperties = value))
				return Source.ExportedDocumentProperties;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentExporterOptionsExportedDocumentProperties")]
		public DocumentPropertyNames ExportedDocumentProperties {
			get { return (DocumentPropertyNames)GetValue(ExportedDocumentPropertiesProperty); }
			set { SetValue(ExportedDocumentPropertiesProperty, value); }
		}
		#endregion
		#region TargetUri
		/// <summary>
		/// Defaults to an empty string and is kept in step with Source.TargetUri the same way as
		/// ExportedDocumentProperties.
		/// </summary>
		public static readonly DependencyProperty TargetUriProperty = DependencyProperty.Register("TargetUri", typeof(string), typeof(DXRichEditDocDocumentExporterOptions), new FrameworkPropertyMetadata(string.Empty,
			(d, e) => ((DXRichEditDocDocumentExporterOptions)d).OnTargetUriChanged((string)e.OldValue, (string)e.NewValue), (d, v) => ((DXRichEditDocDocumentExporterOptions)d).OnTargetUriCoerceValue((string)v)));
		void OnTargetUriChanged(string oldValue, string newValue) { }
		object OnTargetUriCoerceValue(string value) {
			if (UpdateSourceProperty(() => Source.TargetUri = value))
				return Source.TargetUri;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentExporterOptionsTargetUri")]
		public string TargetUri {
			get { return (string)GetValue(TargetUriProperty); }
			set { SetValue(TargetUriProperty, value); }
		}
		#endregion
		#region CompatibilityOptions
		public static readonly DependencyProperty CompatibilityOptionsProperty = DependencyProperty.Register("CompatibilityOptions", typeof(DXRichEditDocDocumentExporterCompatibilityOptions), typeof(DXRichEditDocDocumentExporterOptions), new FrameworkPropertyMetadata(null,
			(d, e) => ((DXRichEditDocDocumentExporterOptions)d).OnCompatibilityOptionsChanged((DXRichEditDocDocumentExporterCompatibilityOptions)e.OldValue, (DXRichEditDocDocumentExporterCompatibilityOptions)e.NewValue), (d, v) => ((DXRichEditDocDocumentExporterOptions)d).OnCompatibilityOptionsCoerceValue((DXRichEditDocDocumentExporterCompatibilityOptions)v)));
		/// <summary>
		/// A replaced child is invalidated first; the new one is linked to Source.Compatibility
		/// only when Source and that object both exist, otherwise it waits for OnSourceChanged.
		/// </summary>
		void OnCompatibilityOptionsChanged(DXRichEditDocDocumentExporterCompatibilityOptions oldValue, DXRichEditDocDocumentExporterCompatibilityOptions newValue) {
			if (oldValue != null) oldValue.Invalidate();
			if (newValue != null && Source != null) {
				DocDocumentExporterCompatibilityOptions innerOpts = Source.Compatibility;
				if (innerOpts != null)
					newValue.SetSource(innerOpts);
			}
		}
		/// <summary>
		/// The child object itself is never written into Source; it is tied in through SetSource
		/// instead, so coercion passes it through.
		/// </summary>
		object OnCompatibilityOptionsCoerceValue(DXRichEditDocDocumentExporterCompatibilityOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentExporterOptionsCompatibilityOptions")]
		public DXRichEditDocDocumentExporterCompatibilityOptions CompatibilityOptions {
			get { return (DXRichEditDocDocumentExporterCompatibilityOptions)GetValue(CompatibilityOptionsProperty); }
			set { SetValue(CompatibilityOptionsProperty, value); }
		}
		#endregion
		/// <summary>
		/// BeginUpdate and EndUpdate bracket both writes in one update block; the compatibility
		/// child is not copied here because it keeps its own link to Source.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.ExportedDocumentProperties = ExportedDocumentProperties;
			Source.TargetUri = TargetUri;
			Source.EndUpdate();
		}
		/// <summary>
		/// Copies Source's current values into the two dependency properties, the reverse of
		/// UpdateSourceProperties.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(ExportedDocumentPropertiesProperty, Source.ExportedDocumentProperties);
			SetPropertyValue(TargetUriProperty, Source.TargetUri);
		}
		/// <summary>
		/// The base call runs first, then the child is pointed at the new Source.Compatibility;
		/// this needs CompatibilityOptions to be non-null, which the constructor provides.
		/// </summary>
		protected override void OnSourceChanged() {
			base.OnSourceChanged();
			CompatibilityOptions.SetSource(Source.Compatibility);
		}
		/// <summary>
		/// Invalidation is passed on to the compatibility child after the base call.
		/// </summary>
		protected internal override void Invalidate() {
			base.Invalidate();
			CompatibilityOptions.Invalidate();
		}
		/// <summary>
		/// Freezable.Clone starts from this fresh instance, which already holds a new compatibility
		/// child from the constructor.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditDocDocumentExporterOptions();
		}

		/// <summary>
		/// SetCurrentValue supplies the child without making it a local value, so a style or
		/// binding can still replace it; its changed callback links it at once if Source is already
		/// set.
		/// </summary>
		public DXRichEditDocDocumentExporterOptions() {
			this.SetCurrentValue(DXRichEditDocDocumentExporterOptions.CompatibilityOptionsProperty, new DXRichEditDocDocumentExporterCompatibilityOptions());
		}
	}
}
