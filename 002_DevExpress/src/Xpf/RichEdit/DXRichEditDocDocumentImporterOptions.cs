/*
 * Wraps a DocDocumentImporterOptions object (Source) as WPF dependency properties so the import
 * settings can be bound. Setting any of the four flags or SourceUri goes through its coerce
 * callback, which writes the value into Source and then reads back what Source kept.
 * UpdateSourceProperties and UpdateOwnProperties copy all five values in bulk, one in each
 * direction. The nested UpdateFieldOptions wrapper is not copied by value. It is linked to
 * Source's UpdateField object both when Source is replaced and when the wrapper itself is swapped,
 * and it is invalidated together with this object.
 */
using System.Windows;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Import;

namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditDocDocumentImporterOptions : DXRichEditOptionsBase<DocDocumentImporterOptions> {
		public DXRichEditDocDocumentImporterOptions() {
			#region #DXRichEditDocDocumentImporterOptions_ctor
			// The registered default is null, so SetCurrentValue gives each instance its own
			// wrapper. Because SetCurrentValue does not turn it into a local value, a binding or
			// style applied later can still supply the property.
			SetCurrentValue(UpdateFieldOptionsProperty, new DXRichEditUpdateFieldOptions());
			#endregion #DXRichEditDocDocumentImporterOptions_ctor
		}
		#region #IgnoreDeletedText
		private void OnIgnoreDeletedTextChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// When UpdateSourceProperty returns true, the result is read back from Source, so the
		/// property ends up holding whatever Source stored rather than the raw input. When it
		/// returns false, the input passes through unchanged. For example, setting
		/// IgnoreDeletedText = false with Source linked assigns Source.IgnoreDeletedText = false
		/// and keeps Source's resulting value. The other three flags and SourceUri follow the same
		/// scheme.
		/// </summary>
		private object OnIgnoreDeletedTextCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.IgnoreDeletedText = value))
				return Source.IgnoreDeletedText;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentImporterOptionsIgnoreDeletedText")]
		public bool IgnoreDeletedText {
			get { return (bool)GetValue(IgnoreDeletedTextProperty); }
			set { SetValue(IgnoreDeletedTextProperty, value); }
		}
		/// <summary>
		/// The default is true. The coerce lambda is where a new value reaches Source; the changed
		/// lambda only forwards old and new values to the instance handler.
		/// </summary>
		public static readonly DependencyProperty IgnoreDeletedTextProperty =
			DependencyProperty.Register("IgnoreDeletedText", typeof(bool), typeof(DXRichEditDocDocumentImporterOptions),
			new FrameworkPropertyMetadata(true,
			(d, e) => ((DXRichEditDocDocumentImporterOptions)d).OnIgnoreDeletedTextChanged((bool)e.OldValue, (bool)e.NewValue),
			(d, v) => ((DXRichEditDocDocumentImporterOptions)d).OnIgnoreDeletedTextCoerceValue((bool)v)));
		#endregion
		#region #KeepBookmarksForRemovedRanges
		private void OnKeepBookmarksForRemovedRangesChanged(bool oldValue, bool newValue) {
		}
		private object OnKeepBookmarksForRemovedRangesCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.KeepBookmarksForRemovedRanges = value))
				return Source.KeepBookmarksForRemovedRanges;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentImporterOptionsKeepBookmarksForRemovedRanges")]
		public bool KeepBookmarksForRemovedRanges {
			get { return (bool)GetValue(KeepBookmarksForRemovedRangesProperty); }
			set { SetValue(KeepBookmarksForRemovedRangesProperty, value); }
		}
		/// <summary>
		/// Uses the same coerce-and-read-back registration as IgnoreDeletedText and also defaults
		/// to true.
		/// </summary>
		public static readonly DependencyProperty KeepBookmarksForRemovedRangesProperty =
			DependencyProperty.Register("KeepBookmarksForRemovedRanges", typeof(bool), typeof(DXRichEditDocDocumentImporterOptions),
			new FrameworkPropertyMetadata(true,
			(d, e) => ((DXRichEditDocDocumentImporterOptions)d).OnKeepBookmarksForRemovedRangesChanged((bool)e.OldValue, (bool)e.NewValue),
			(d, v) => ((DXRichEditDocDocumentImporterOptions)d).OnKeepBookmarksForRemovedRangesCoerceValue((bool)v)));
		#endregion
		#region #KeepPermissionsForRemovedRanges
		private void OnKeepPermissionsForRemovedRangesChanged(bool oldValue, bool newValue) {
		}
		private object OnKeepPermissionsForRemovedRangesCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.KeepPermissionsForRemovedRanges = value))
				return Source.KeepPermissionsForRemovedRanges;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentImporterOptionsKeepPermissionsForRemovedRanges")]
		public bool KeepPermissionsForRemovedRanges {
			get { return (bool)GetValue(KeepPermissionsForRemovedRangesProperty); }
			set { SetValue(KeepPermissionsForRemovedRangesProperty, value); }
		}
		public static readonly DependencyProperty KeepPermissionsForRemovedRangesProperty =
			DependencyProperty.Register("KeepPermissionsForRemovedRanges", typeof(bool), typeof(DXRichEditDocDocumentImporterOptions),
			new FrameworkPropertyMetadata(true,
			(d, e) => ((DXRichEditDocDocumentImporterOptions)d).OnKeepPermissionsForRemovedRangesChanged((bool)e.OldValue, (bool)e.NewValue),
			(d, v) => ((DXRichEditDocDocumentImporterOptions)d).OnKeepPermissionsForRemovedRangesCoerceValue((bool)v)));
		#endregion
		#region #KeepCommentsForRemovedRanges
		private void OnKeepCommentsForRemovedRangesChanged(bool oldValue, bool newValue) {
		}
		private object OnKeepCommentsForRemovedRangesCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.KeepCommentsForRemovedRanges = value))
				return Source.KeepCommentsForRemovedRanges;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentImporterOptionsKeepCommentsForRemovedRanges")]
		public bool KeepCommentsForRemovedRanges {
			get { return (bool)GetValue(KeepCommentsForRemovedRangesProperty); }
			set { SetValue(KeepCommentsForRemovedRangesProperty, value); }
		}
		public static readonly DependencyProperty KeepCommentsForRemovedRangesProperty =
			DependencyProperty.Register("KeepCommentsForRemovedRanges", typeof(bool), typeof(DXRichEditDocDocumentImporterOptions),
			new FrameworkPropertyMetadata(true,
			(d, e) => ((DXRichEditDocDocumentImporterOptions)d).OnKeepCommentsForRemovedRangesChanged((bool)e.OldValue, (bool)e.NewValue),
			(d, v) => ((DXRichEditDocDocumentImporterOptions)d).OnKeepCommentsForRemovedRangesCoerceValue((bool)v)));
		#endregion
		#region #SourceUri
		private void OnSourceUriChanged(string oldValue, string newValue) {
		}
		private object OnSourceUriCoerceValue(string value) {
			// SourceUri is reached through the DocumentImporterOptions type, so Source is cast
			// here. The registered default is string.Empty, not null.
			if(UpdateSourceProperty(() => ((DocumentImporterOptions)Source).SourceUri = value))
				return ((DocumentImporterOptions)Source).SourceUri;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentImporterOptionsSourceUri")]
		public string SourceUri {
			get { return (string)GetValue(SourceUriProperty); }
			set { SetValue(SourceUriProperty, value); }
		}
		public static readonly DependencyProperty SourceUriProperty =
			DependencyProperty.Register("SourceUri", typeof(string), typeof(DXRichEditDocDocumentImporterOptions),
			new FrameworkPropertyMetadata(string.Empty,
			(d, e) => ((DXRichEditDocDocumentImporterOptions)d).OnSourceUriChanged((string)e.OldValue, (string)e.NewValue),
			(d, v) => ((DXRichEditDocDocumentImporterOptions)d).OnSourceUriCoerceValue((string)v)));
		#endregion
		#region #UpdateFieldOptions
		/// <summary>
		/// Runs when the wrapper is replaced: the outgoing wrapper is invalidated, and the incoming
		/// one is linked to Source.UpdateField only if both Source and that object exist. If Source
		/// is still null at this point, OnSourceChanged makes the link later.
		/// </summary>
		private void OnUpdateFieldOptionsChanged(DXRichEditUpdateFieldOptions oldValue, DXRichEditUpdateFieldOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				UpdateFieldOptions srcValue = ((DocumentImporterOptions)Source).UpdateField;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		/// <summary>
		/// No coercion is done: any wrapper, including null, is accepted as given.
		/// </summary>
		private object OnUpdateFieldOptionsCoerceValue(DXRichEditUpdateFieldOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentImporterOptionsUpdateFieldOptions")]
		public DXRichEditUpdateFieldOptions UpdateFieldOptions {
			get { return (DXRichEditUpdateFieldOptions)GetValue(UpdateFieldOptionsProperty); }
			set { SetValue(UpdateFieldOptionsProperty, value); }
		}
		public static readonly DependencyProperty UpdateFieldOptionsProperty =
			DependencyProperty.Register("UpdateFieldOptions", typeof(DXRichEditUpdateFieldOptions), typeof(DXRichEditDocDocumentImporterOptions),
			new FrameworkPropertyMetadata(default(DXRichEditUpdateFieldOptions),
			(d, e) => ((DXRichEditDocDocumentImporterOptions)d).OnUpdateFieldOptionsChanged((DXRichEditUpdateFieldOptions)e.OldValue, (DXRichEditUpdateFieldOptions)e.NewValue),
			(d, v) => ((DXRichEditDocDocumentImporterOptions)d).OnUpdateFieldOptionsCoerceValue((DXRichEditUpdateFieldOptions)v)));
		#endregion
		#region Implementation
		/// <summary>
		/// Pushes the five scalar values into Source between BeginUpdate and EndUpdate so they are
		/// applied as one batch. UpdateFieldOptions is left out because it is linked by reference
		/// in OnSourceChanged rather than copied.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.IgnoreDeletedText = IgnoreDeletedText;
			Source.KeepBookmarksForRemovedRanges = KeepBookmarksForRemovedRanges;
			Source.KeepPermissionsForRemovedRanges = KeepPermissionsForRemovedRanges;
			Source.KeepCommentsForRemovedRanges = KeepCommentsForRemovedRanges;
			((DocumentImporterOptions)Source).SourceUri = SourceUri;
			Source.EndUpdate();
		}
		/// <summary>
		/// Works in the reverse direction, pulling the same five values from Source into the
		/// dependency properties through SetPropertyValue.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(DXRichEditDocDocumentImporterOptions.IgnoreDeletedTextProperty, Source.IgnoreDeletedText);
			SetPropertyValue(DXRichEditDocDocumentImporterOptions.KeepBookmarksForRemovedRangesProperty, Source.KeepBookmarksForRemovedRanges);
			SetPropertyValue(DXRichEditDocDocumentImporterOptions.KeepPermissionsForRemovedRangesProperty, Source.KeepPermissionsForRemovedRanges);
			SetPropertyValue(DXRichEditDocDocumentImporterOptions.KeepCommentsForRemovedRangesProperty, Source.KeepCommentsForRemovedRanges);
			SetPropertyValue(DXRichEditDocDocumentImporterOptions.SourceUriProperty, ((DocumentImporterOptions)Source).SourceUri);
		}
		/// <summary>
		/// After the base handling, points the existing UpdateFieldOptions wrapper at the new
		/// Source's UpdateField. This expects UpdateFieldOptions to be set, as it is after
		/// construction.
		/// </summary>
		protected override void OnSourceChanged() {
			base.OnSourceChanged();
			UpdateFieldOptions.SetSource(((DocumentImporterOptions)Source).UpdateField);
		}
		protected internal override void Invalidate() {
			// Runs the base invalidation first and then cascades it to the nested
			// UpdateFieldOptions wrapper.
			base.Invalidate();			
			UpdateFieldOptions.Invalidate();
		}
		protected override Freezable CreateInstanceCore() {
			// Freezable cloning starts from this fresh instance, which already owns its own
			// UpdateFieldOptions wrapper from the constructor.
			return new DXRichEditDocDocumentImporterOptions();
		}
		#endregion
	}
}
