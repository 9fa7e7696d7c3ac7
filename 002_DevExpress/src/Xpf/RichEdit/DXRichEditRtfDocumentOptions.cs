/*
 * Wraps the RTF exporter and importer options as WPF dependency properties, one wrapper per Source
 * object. As in the Doc exporter wrapper, each scalar's coerce callback writes into Source and may
 * return Source's value, and bulk copies run in both directions. Each wrapper creates one child
 * options object in its constructor and links it to the matching sub-object of Source.
 * ExportedDocumentProperties, TargetUri, SourceUri and UpdateField are reached through a
 * DocumentExporterOptions or DocumentImporterOptions cast of Source.
 */
using System.Windows;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Export.Rtf;
using DevExpress.XtraRichEdit.Import;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// Exporter wrapper with six scalar settings and a compatibility child linked to
	/// Source.Compatibility.
	/// </summary>
	public class DXRichEditRtfDocumentExporterOptions : DXRichEditOptionsBase<RtfDocumentExporterOptions> {
		#region WrapContentInGroupProperty
		/// <summary>
		/// Defaults to false; the empty changed callback leaves all syncing to the coerce callback
		/// below.
		/// </summary>
		public static readonly DependencyProperty WrapContentInGroupProperty = DependencyProperty.Register("WrapContentInGroup", typeof(bool), typeof(DXRichEditRtfDocumentExporterOptions), new FrameworkPropertyMetadata(false,
			(d, e) => ((DXRichEditRtfDocumentExporterOptions)d).OnWrapContentInGroupChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterOptions)d).OnWrapContentInGroupCoerceValue((bool)v)));
		void OnWrapContentInGroupChanged(bool oldValue, bool newValue) { }
		/// <summary>
		/// Example: setting true runs Source.WrapContentInGroup = true; if UpdateSourceProperty
		/// returns true, the property takes what Source reads back, otherwise it keeps true.
		/// </summary>
		object OnWrapContentInGroupCoerceValue(bool value) {
			if (UpdateSourceProperty(() => Source.WrapContentInGroup = value))
				return Source.WrapContentInGroup;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterOptionsWrapContentInGroup")]
		public bool WrapContentInGroup {
			get { return (bool)GetValue(WrapContentInGroupProperty); }
			set { SetValue(WrapContentInGroupProperty, value); }
		}
		#endregion
		#region ExportTheme
		/// <summary>
		/// Defaults to true, unlike the other boolean settings in this file, which start as false.
		/// </summary>
		public static readonly DependencyProperty ExportThemeProperty = DependencyProperty.Register("ExportTheme", typeof(bool), typeof(DXRichEditRtfDocumentExporterOptions), new FrameworkPropertyMetadata(true,
			(d, e) => ((DXRichEditRtfDocumentExporterOptions)d).OnExportThemeChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterOptions)d).OnExportThemeCoerceValue((bool)v)));
		void OnExportThemeChanged(bool oldValue, bool newValue) { }
		object OnExportThemeCoerceValue(bool value) {
			if (UpdateSourceProperty(() => Source.ExportTheme = value))
				return Source.ExportTheme;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterOptionsExportTheme")]
		public bool ExportTheme {
			get { return (bool)GetValue(ExportThemeProperty); }
			set { SetValue(ExportThemeProperty, value); }
		}
		#endregion
		#region ListExportFormat
		/// <summary>
		/// Defaults to RtfNumberingListExportFormat.RtfFormat and is kept in step with
		/// Source.ListExportFormat by the coerce callback.
		/// </summary>
		public static readonly DependencyProperty ListExportFormatProperty = DependencyProperty.Register("ListExportFormat", typeof(RtfNumberingListExportFormat), typeof(DXRichEditRtfDocumentExporterOptions), new FrameworkPropertyMetadata(RtfNumberingListExportFormat.RtfFormat,
			(d, e) => ((DXRichEditRtfDocumentExporterOptions)d).OnListExportFormatChanged((RtfNumberingListExportFormat)e.OldValue, (RtfNumberingListExportFormat)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterOptions)d).OnListExportFormatCoerceValue((RtfNumberingListExportFormat)v)));
		void OnListExportFormatChanged(RtfNumberingListExportFormat oldValue, RtfNumberingListExportFormat newValue) { }
		object OnListExportFormatCoerceValue(RtfNumberingListExportFormat value) {
			if (UpdateSourceProperty(() => Source.ListExportFormat = value))
				return Source.ListExportFormat;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterOptionsListExportFormat")]
		public RtfNumberingListExportFormat ListExportFormat {
			get { return (RtfNumberingListExportFormat)GetValue(ListExportFormatProperty); }
			set { SetValue(ListExportFormatProperty, value); }
		}
		#endregion
		#region ExportFinalParagraphMark
		/// <summary>
		/// Defaults to ExportFinalParagraphMark.Always and, like the other scalars, reaches Source
		/// only through its coerce callback and the bulk copies.
		/// </summary>
		public static readonly DependencyProperty ExportFinalParagraphMarkProperty = DependencyProperty.Register("ExportFinalParagraphMark", typeof(ExportFinalParagraphMark), typeof(DXRichEditRtfDocumentExporterOptions), new FrameworkPropertyMetadata(ExportFinalParagraphMark.Always,
			(d, e) => ((DXRichEditRtfDocumentExporterOptions)d).OnExportFinalParagraphMarkChanged((ExportFinalParagraphMark)e.OldValue, (ExportFinalParagraphMark)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterOptions)d).OnExportFinalParagraphMarkCoerceValue((ExportFinalParagraphMark)v)));
		void OnExportFinalParagraphMarkChanged(ExportFinalParagraphMark oldValue, ExportFinalParagraphMark newValue) { }
		object OnExportFinalParagraphMarkCoerceValue(ExportFinalParagraphMark value) {
			if (UpdateSourceProperty(() => Source.ExportFinalParagraphMark = value))
				return Source.ExportFinalParagraphMark;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterOptionsExportFinalParagraphMark")]
		public ExportFinalParagraphMark ExportFinalParagraphMark {
			get { return (ExportFinalParagraphMark)GetValue(ExportFinalParagraphMarkProperty); }
			set { SetValue(ExportFinalParagraphMarkProperty, value); }
		}
		#endregion
		#region ExportedDocumentProperties
		public static readonly DependencyProperty ExportedDocumentPropertiesProperty = DependencyProperty.Register("ExportedDocumentProperties", typeof(DocumentPropertyNames), typeof(DXRichEditRtfDocumentExporterOptions), new FrameworkPropertyMetadata(DocumentPropertyNames.All,
			(d, e) => ((DXRichEditRtfDocumentExporterOptions)d).OnExportedDocumentPropertiesChanged((DocumentPropertyNames)e.OldValue, (DocumentPropertyNames)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterOptions)d).OnExportedDocumentPropertiesCoerceValue((DocumentPropertyNames)v)));
		void OnExportedDocumentPropertiesChanged(DocumentPropertyNames oldValue, DocumentPropertyNames newValue) { }
		object OnExportedDocumentPropertiesCoerceValue(DocumentPropertyNames value) {
			// Read and written through the DocumentExporterOptions view of Source, as both bulk
			// copies also do for this setting and for TargetUri.
			if (UpdateSourceProperty(() => ((DocumentExporterOptions)Source).ExportedDocumentProperties = value))
				return ((DocumentExporterOptions)Source).ExportedDocumentProperties;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterOptionsExportedDocumentProperties")]
		public DocumentPropertyNames ExportedDocumentProperties {
			get { return (DocumentPropertyNames)GetValue(ExportedDocumentPropertiesProperty); }
			set { SetValue(ExportedDocumentPropertiesProperty, value); }
		}
		#endregion
		#region TargetUri
		/// <summary>
		/// Defaults to an empty string, matched to the TargetUri of Source's
		/// DocumentExporterOptions view.
		/// </summary>
		public static readonly DependencyProperty TargetUriProperty = DependencyProperty.Register("TargetUri", typeof(string), typeof(DXRichEditRtfDocumentExporterOptions), new FrameworkPropertyMetadata(string.Empty,
			(d, e) => ((DXRichEditRtfDocumentExporterOptions)d).OnTargetUriChanged((string)e.OldValue, (string)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterOptions)d).OnTargetUriCoerceValue((string)v)));
		void OnTargetUriChanged(string oldValue, string newValue) { }
		object OnTargetUriCoerceValue(string value) {
			if (UpdateSourceProperty(() => ((DocumentExporterOptions)Source).TargetUri = value))
				return ((DocumentExporterOptions)Source).TargetUri;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterOptionsTargetUri")]
		public string TargetUri {
			get { return (string)GetValue(TargetUriProperty); }
			set { SetValue(TargetUriProperty, value); }
		}
		#endregion
		#region CompatibilityOptions
		public static readonly DependencyProperty CompatibilityOptionsProperty = DependencyProperty.Register("CompatibilityOptions", typeof(DXRichEditRtfDocumentExporterCompatibilityOptions), typeof(DXRichEditRtfDocumentExporterOptions), new FrameworkPropertyMetadata(null,
			(d, e) => ((DXRichEditRtfDocumentExporterOptions)d).OnCompatibilityOptionsChanged((DXRichEditRtfDocumentExporterCompatibilityOptions)e.OldValue, (DXRichEditRtfDocumentExporterCompatibilityOptions)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterOptions)d).OnCompatibilityOptionsCoerceValue((DXRichEditRtfDocumentExporterCompatibilityOptions)v)));
		/// <summary>
		/// The old child is invalidated before the new one is linked; linking needs both Source and
		/// Source.Compatibility, and if either is null the child stays unlinked until
		/// OnSourceChanged.
		/// </summary>
		void OnCompatibilityOptionsChanged(DXRichEditRtfDocumentExporterCompatibilityOptions oldValue, DXRichEditRtfDocumentExporterCompatibilityOptions newValue) {
			if (oldValue != null) oldValue.Invalidate();
			if (newValue != null && Source != null) {
				RtfDocumentExporterCompatibilityOptions innerOpts = Source.Compatibility;
				if (innerOpts != null)
					newValue.SetSource(innerOpts);
			}
		}
		/// <summary>
		/// The child passes through unchanged; unlike the scalars, it is never written into Source.
		/// </summary>
		object OnCompatibilityOptionsCoerceValue(DXRichEditRtfDocumentExporterCompatibilityOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterOptionsCompatibilityOptions")]
		public DXRichEditRtfDocumentExporterCompatibilityOptions CompatibilityOptions {
			get { return (DXRichEditRtfDocumentExporterCompatibilityOptions)GetValue(CompatibilityOptionsProperty); }
			set { SetValue(CompatibilityOptionsProperty, value); }
		}
		#endregion
		/// <summary>
		/// All six scalars go to Source inside one BeginUpdate/EndUpdate block, the last two
		/// through the base-options cast; the compatibility child is left to its own link.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.WrapContentInGroup = WrapContentInGroup;
			Source.ExportTheme = ExportTheme;
			Source.ListExportFormat = ListExportFormat;
			Source.ExportFinalParagraphMark = ExportFinalParagraphMark;
			((DocumentExporterOptions)Source).ExportedDocumentProperties = ExportedDocumentProperties;
			((DocumentExporterOptions)Source).TargetUri = TargetUri;
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls each of the six values back from Source into the matching dependency property, the
		/// reverse of UpdateSourceProperties.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(WrapContentInGroupProperty, Source.WrapContentInGroup);
			SetPropertyValue(ExportThemeProperty, Source.ExportTheme);
			SetPropertyValue(ListExportFormatProperty, Source.ListExportFormat);
			SetPropertyValue(ExportFinalParagraphMarkProperty, Source.ExportFinalParagraphMark);
			SetPropertyValue(ExportedDocumentPropertiesProperty, ((DocumentExporterOptions)Source).ExportedDocumentProperties);
			SetPropertyValue(TargetUriProperty, ((DocumentExporterOptions)Source).TargetUri);
		}
		/// <summary>
		/// After the base call, the child is relinked to the new Source.Compatibility;
		/// CompatibilityOptions must be non-null here, as the constructor sets it.
		/// </summary>
		protected override void OnSourceChanged() {
			base.OnSourceChanged();
			CompatibilityOptions.SetSource(Source.Compatibility);
		}
		/// <summary>
		/// Invalidation also reaches the compatibility child, after the base call.
		/// </summary>
		protected internal override void Invalidate() {
			base.Invalidate();
			CompatibilityOptions.Invalidate();
		}
		/// <summary>
		/// Freezable.Clone starts from this fresh instance, which already carries its own
		/// compatibility child from the constructor.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditRtfDocumentExporterOptions();
		}

		/// <summary>
		/// SetCurrentValue keeps the value source unchanged, so styles or bindings can still
		/// replace the child; its changed callback links it if Source is already set.
		/// </summary>
		public DXRichEditRtfDocumentExporterOptions() {
			this.SetCurrentValue(DXRichEditRtfDocumentExporterOptions.CompatibilityOptionsProperty, new DXRichEditRtfDocumentExporterCompatibilityOptions());
		}
	}
	/// <summary>
	/// Importer wrapper: two scalar settings, plus an update-field child linked to the UpdateField
	/// object of Source's DocumentImporterOptions view.
	/// </summary>
	public class DXRichEditRtfDocumentImporterOptions : DXRichEditOptionsBase<RtfDocumentImporterOptions> {
		#region IgnoreDeletedTextProperty
		/// <summary>
		/// Defaults to false and is kept in step with Source.IgnoreDeletedText by the coerce
		/// callback.
		/// </summary>
		public static readonly DependencyProperty IgnoreDeletedTextProperty = DependencyProperty.Register("IgnoreDeletedText", typeof(bool), typeof(DXRichEditRtfDocumentImporterOptions), new FrameworkPropertyMetadata(false,
			(d, e) => ((DXRichEditRtfDocumentImporterOptions)d).OnIgnoreDeletedTextChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditRtfDocumentImporterOptions)d).OnIgnoreDeletedTextCoerceValue((bool)v)));
		void OnIgnoreDeletedTextChanged(bool oldValue, bool newValue) { }
		object OnIgnoreDeletedTextCoerceValue(bool value) {
			if (UpdateSourceProperty(() => Source.IgnoreDeletedText = value))
				return Source.IgnoreDeletedText;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentImporterOptionsIgnoreDeletedText")]
		public bool IgnoreDeletedText {
			get { return (bool)GetValue(IgnoreDeletedTextProperty); }
			set { SetValue(IgnoreDeletedTextProperty, value); }
		}
		#endregion
		#region SourceUriProperty
		public static readonly DependencyProperty SourceUriProperty = DependencyProperty.Register("SourceUri", typeof(string), typeof(DXRichEditRtfDocumentImporterOptions), new FrameworkPropertyMetadata(string.Empty,
			(d, e) => ((DXRichEditRtfDocumentImporterOptions)d).OnSourceUriChanged((string)e.OldValue, (string)e.NewValue), (d, v) => ((DXRichEditRtfDocumentImporterOptions)d).OnSourceUriCoerceValue((string)v)));
		void OnSourceUriChanged(string oldValue, string newValue) { }
		object OnSourceUriCoerceValue(string value) {
			// SourceUri is read and written through the DocumentImporterOptions view of Source,
			// here and in both bulk copies.
			if (UpdateSourceProperty(() => ((DocumentImporterOptions)Source).SourceUri = value))
				return ((DocumentImporterOptions)Source).SourceUri;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentImporterOptionsSourceUri")]
		public string SourceUri {
			get { return (string)GetValue(SourceUriProperty); }
			set { SetValue(SourceUriProperty, value); }
		}
		#endregion
		#region UpdateFieldOptionsProperty
		public static readonly DependencyProperty UpdateFieldOptionsProperty = DependencyProperty.Register("UpdateFieldOptions", typeof(DXRichEditUpdateFieldOptions), typeof(DXRichEditRtfDocumentImporterOptions), new FrameworkPropertyMetadata(null,
			(d, e) => ((DXRichEditRtfDocumentImporterOptions)d).OnUpdateFieldOptionsChanged((DXRichEditUpdateFieldOptions)e.OldValue, (DXRichEditUpdateFieldOptions)e.NewValue), (d, v) => ((DXRichEditRtfDocumentImporterOptions)d).OnUpdateFieldOptionsCoerceValue((DXRichEditUpdateFieldOptions)v)));
		/// <summary>
		/// Follows the exporter's compatibility handling: the old child is invalidated, and the new
		/// one is linked only when Source and its UpdateField are both non-null.
		/// </summary>
		void OnUpdateFieldOptionsChanged(DXRichEditUpdateFieldOptions oldValue, DXRichEditUpdateFieldOptions newValue) {
			if (oldValue != null) oldValue.Invalidate();
			if (newValue != null && Source != null) {
				UpdateFieldOptions innerOpts = ((DocumentImporterOptions)Source).UpdateField;
				if (innerOpts != null)
					newValue.SetSource(innerOpts);
			}
		}
		/// <summary>
		/// The child object is passed through and never assigned into Source.
		/// </summary>
		object OnUpdateFieldOptionsCoerceValue(DXRichEditUpdateFieldOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentImporterOptionsUpdateFieldOptions")]
		public DXRichEditUpdateFieldOptions UpdateFieldOptions {
			get { return (DXRichEditUpdateFieldOptions)GetValue(UpdateFieldOptionsProperty); }
			set { SetValue(UpdateFieldOptionsProperty, value); }
		}
		#endregion
		/// <summary>
		/// Only IgnoreDeletedText and SourceUri are written, in one BeginUpdate/EndUpdate block;
		/// update-field settings travel through the child's own link instead.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.IgnoreDeletedText = IgnoreDeletedText;
			((DocumentImporterOptions)Source).SourceUri = SourceUri;
			Source.EndUpdate();
		}
		/// <summary>
		/// Copies the two scalar values from Source back into the dependency properties.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(IgnoreDeletedTextProperty, Source.IgnoreDeletedText);
			SetPropertyValue(SourceUriProperty, ((DocumentImporterOptions)Source).SourceUri);
		}
		/// <summary>
		/// Relinks the child to the UpdateField of the new Source; needs UpdateFieldOptions to be
		/// non-null, as set by the constructor.
		/// </summary>
		protected override void OnSourceChanged() {
			base.OnSourceChanged();
			UpdateFieldOptions.SetSource(((DocumentImporterOptions)Source).UpdateField);
		}
		/// <summary>
		/// Invalidation is passed on to the update-field child after the base call.
		/// </summary>
		protected internal override void Invalidate() {
			base.Invalidate();
			UpdateFieldOptions.Invalidate();
		}
		/// <summary>
		/// Clones start from this fresh instance with its own update-field child.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditRtfDocumentImporterOptions();
		}

		/// <summary>
		/// Gives each instance its own update-field child without setting a local value; the
		/// changed callback links it at once if Source is set, otherwise OnSourceChanged does.
		/// </summary>
		public DXRichEditRtfDocumentImporterOptions() {
			this.SetCurrentValue(DXRichEditRtfDocumentImporterOptions.UpdateFieldOptionsProperty, new DXRichEditUpdateFieldOptions());
		}
	}
}
