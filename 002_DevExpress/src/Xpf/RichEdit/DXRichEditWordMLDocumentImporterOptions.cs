/*
 * Exposes WordML import settings of a WordMLDocumentImporterOptions object as WPF dependency
 * properties. It also holds a nested DXRichEditUpdateFieldOptions wrapper for Source.UpdateField.
 * IgnoreParseErrors and SourceUri follow the coerce-and-read-back pattern and are copied in bulk
 * by the two update overrides. The nested wrapper is handled apart: OnUpdateFieldOptionsChanged
 * and OnSourceChanged attach it to Source.UpdateField, and it is invalidated together with this
 * object or when it is replaced.
 */
namespace DevExpress.Xpf.RichEdit {
	using System;
	using System.Windows;
	using DevExpress.Xpf.Utils;
	using DevExpress.XtraRichEdit.Import;

	public class DXRichEditWordMLDocumentImporterOptions : DXRichEditOptionsBase<WordMLDocumentImporterOptions> {
		public static readonly DependencyProperty IgnoreParseErrorsProperty =
			DependencyProperty.Register("IgnoreParseErrors", typeof(Boolean), typeof(DXRichEditWordMLDocumentImporterOptions),
				new FrameworkPropertyMetadata(false,
					(d, e) => ((DXRichEditWordMLDocumentImporterOptions)d).OnIgnoreParseErrorsChanged((Boolean)e.OldValue, (Boolean)e.NewValue),
					(d, v) => ((DXRichEditWordMLDocumentImporterOptions)d).OnIgnoreParseErrorsCoerceValue((Boolean)v)));
		public static readonly DependencyProperty SourceUriProperty =
			DependencyProperty.Register("SourceUri", typeof(string), typeof(DXRichEditWordMLDocumentImporterOptions),
				new FrameworkPropertyMetadata(string.Empty,
					(d, e) => ((DXRichEditWordMLDocumentImporterOptions)d).OnSourceUriChanged((string)e.OldValue, (string)e.NewValue),
					(d, v) => ((DXRichEditWordMLDocumentImporterOptions)d).OnSourceUriCoerceValue((string)v)));
		/// <summary>
		/// The metadata default is null, and the constructor assigns a per-instance object instead.
		/// A reference-type default in metadata would be a single object shared by every instance.
		/// </summary>
		public static readonly DependencyProperty UpdateFieldOptionsProperty =
			DependencyProperty.Register("UpdateFieldOptions", typeof(DXRichEditUpdateFieldOptions), typeof(DXRichEditWordMLDocumentImporterOptions),
				new FrameworkPropertyMetadata(null,
					(d, e) => ((DXRichEditWordMLDocumentImporterOptions)d).OnUpdateFieldOptionsChanged((DXRichEditUpdateFieldOptions)e.OldValue, (DXRichEditUpdateFieldOptions)e.NewValue),
					(d, v) => ((DXRichEditWordMLDocumentImporterOptions)d).OnUpdateFieldOptionsCoerceValue((DXRichEditUpdateFieldOptions)v)));

		public DXRichEditWordMLDocumentImporterOptions() {
			// SetCurrentValue sets the effective value without making it a local value, so a later
			// binding or style can still replace it. The assignment raises
			// OnUpdateFieldOptionsChanged, which leaves the wrapper unattached if Source is still
			// null at that point.
			SetCurrentValue(UpdateFieldOptionsProperty, new DXRichEditUpdateFieldOptions());
		}
		void OnIgnoreParseErrorsChanged(Boolean oldValue, Boolean newValue) {
		}
		object OnIgnoreParseErrorsCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.IgnoreParseErrors = value) ? Source.IgnoreParseErrors : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditWordMLDocumentImporterOptionsIgnoreParseErrors")]
		public Boolean IgnoreParseErrors { get { return (Boolean)GetValue(IgnoreParseErrorsProperty); } set { SetValue(IgnoreParseErrorsProperty, value); } }
		void OnSourceUriChanged(string oldValue, string newValue) {
		}
		object OnSourceUriCoerceValue(string value) {
			return UpdateSourceProperty(() => Source.SourceUri = value) ? Source.SourceUri : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditWordMLDocumentImporterOptionsSourceUri")]
		public string SourceUri { get { return (string)GetValue(SourceUriProperty); } set { SetValue(SourceUriProperty, value); } }
		/// <summary>
		/// Invalidates the replaced wrapper first. Then, only when this object has a Source whose
		/// UpdateField is non-null, it points the new wrapper at that UpdateField. Example:
		/// assigning a wrapper before Source is set skips SetSource, and OnSourceChanged attaches
		/// it later.
		/// </summary>
		void OnUpdateFieldOptionsChanged(DXRichEditUpdateFieldOptions oldValue, DXRichEditUpdateFieldOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null) {
				if(Source != null) {
					UpdateFieldOptions options = Source.UpdateField;
					if(options != null)
						newValue.SetSource(options);
				}
			}
		}
		/// <summary>
		/// Unlike the scalar properties, nothing is written into Source here; the link to
		/// Source.UpdateField is made by SetSource in the change callback.
		/// </summary>
		object OnUpdateFieldOptionsCoerceValue(DXRichEditUpdateFieldOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditWordMLDocumentImporterOptionsUpdateFieldOptions")]
		public DXRichEditUpdateFieldOptions UpdateFieldOptions { get { return (DXRichEditUpdateFieldOptions)GetValue(UpdateFieldOptionsProperty); } set { SetValue(UpdateFieldOptionsProperty, value); } }
		/// <summary>
		/// UpdateFieldOptions is left out of both bulk copies. Its Date and Time belong to the
		/// nested wrapper, whose own overrides work against Source.UpdateField.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.IgnoreParseErrors = IgnoreParseErrors;
			Source.SourceUri = SourceUri;
			Source.EndUpdate();
		}
		protected override void UpdateOwnProperties() {
			SetPropertyValue(IgnoreParseErrorsProperty, Source.IgnoreParseErrors);
			SetPropertyValue(SourceUriProperty, Source.SourceUri);
		}
		/// <summary>
		/// Runs the base handling first, then re-points the nested wrapper at the new Source's
		/// UpdateField, so both levels follow the same Source.
		/// </summary>
		protected override void OnSourceChanged() {
			base.OnSourceChanged();
			UpdateFieldOptions.SetSource(Source.UpdateField);
		}
		/// <summary>
		/// Extends the base invalidation to the nested wrapper, so the two are invalidated
		/// together.
		/// </summary>
		protected internal override void Invalidate() {
			base.Invalidate();
			UpdateFieldOptions.Invalidate();
		}
		/// <summary>
		/// Freezable cloning calls this for a blank instance; that instance's constructor gives it
		/// its own nested wrapper.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditWordMLDocumentImporterOptions();
		}
	}
}
