/*
 * Mirrors the Open XML importer settings as WPF dependency properties over a wrapped
 * OpenXmlDocumentImporterOptions in Source. The four scalar properties sync with Source the same
 * way on each set: the coerce callback writes the value to Source and may read it back.
 * UpdateFieldOptions is handled differently. It holds a nested options object that is attached to
 * Source.UpdateField when the property changes and again when Source changes, and it is
 * invalidated together with this object.
 */
using DevExpress.XtraRichEdit.Import;

namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// The generic argument types Source as OpenXmlDocumentImporterOptions, which exposes the
	/// UpdateField member used below.
	/// </summary>
	public class DXRichEditOpenXmlDocumentImporterOptions : DXRichEditOptionsBase<OpenXmlDocumentImporterOptions> {
		public static readonly System.Windows.DependencyProperty IgnoreDeletedTextProperty = System.Windows.DependencyProperty.Register("IgnoreDeletedText",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentImporterOptions),
			new System.Windows.FrameworkPropertyMetadata(true,
				(d, e) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnIgnoreDeletedTextChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnIgnoreDeletedTextCoerceValue((bool)v)));
		public static readonly System.Windows.DependencyProperty IgnoreInsertedTextProperty = System.Windows.DependencyProperty.Register("IgnoreInsertedText",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentImporterOptions),
			new System.Windows.FrameworkPropertyMetadata(true,
				(d, e) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnIgnoreInsertedTextChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnIgnoreInsertedTextCoerceValue((bool)v)));
		public static readonly System.Windows.DependencyProperty IgnoreParseErrorsProperty = System.Windows.DependencyProperty.Register("IgnoreParseErrors",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentImporterOptions),
			new System.Windows.FrameworkPropertyMetadata(false,
				(d, e) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnIgnoreParseErrorsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnIgnoreParseErrorsCoerceValue((bool)v)));
		public static readonly System.Windows.DependencyProperty SourceUriProperty = System.Windows.DependencyProperty.Register("SourceUri",
			typeof(string), typeof(DXRichEditOpenXmlDocumentImporterOptions),
			new System.Windows.FrameworkPropertyMetadata(string.Empty,
				(d, e) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnSourceUriChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnSourceUriCoerceValue((string)v)));
		/// <summary>
		/// The metadata default is null because a reference-type default in metadata is one object
		/// shared by every instance. The constructor gives each instance its own object instead.
		/// </summary>
		public static readonly System.Windows.DependencyProperty UpdateFieldOptionsProperty = System.Windows.DependencyProperty.Register("UpdateFieldOptions",
			typeof(DXRichEditUpdateFieldOptions), typeof(DXRichEditOpenXmlDocumentImporterOptions),
			new System.Windows.FrameworkPropertyMetadata(null,
				(d, e) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnUpdateFieldOptionsChanged((DXRichEditUpdateFieldOptions)e.OldValue, (DXRichEditUpdateFieldOptions)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentImporterOptions)d).OnUpdateFieldOptionsCoerceValue((DXRichEditUpdateFieldOptions)v)));
		public DXRichEditOpenXmlDocumentImporterOptions() {
			// SetCurrentValue sets the value without replacing the property's value source. This
			// change also runs OnUpdateFieldOptionsChanged, which attaches the new object only if
			// Source is already set.
			SetCurrentValue(UpdateFieldOptionsProperty, new DXRichEditUpdateFieldOptions());
		}
		void OnIgnoreDeletedTextChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// If UpdateSourceProperty returns true, the stored value is whatever
		/// Source.IgnoreDeletedText holds after the write. Otherwise the requested value is kept.
		/// </summary>
		object OnIgnoreDeletedTextCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.IgnoreDeletedText = value) ? Source.IgnoreDeletedText : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentImporterOptionsIgnoreDeletedText")]
		public bool IgnoreDeletedText {
			get { return (bool)GetValue(IgnoreDeletedTextProperty); }
			set { SetValue(IgnoreDeletedTextProperty, value); }
		}
		void OnIgnoreInsertedTextChanged(bool oldValue, bool newValue) {
		}
		object OnIgnoreInsertedTextCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.IgnoreInsertedText = value) ? Source.IgnoreInsertedText : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentImporterOptionsIgnoreInsertedText")]
		public bool IgnoreInsertedText {
			get { return (bool)GetValue(IgnoreInsertedTextProperty); }
			set { SetValue(IgnoreInsertedTextProperty, value); }
		}
		void OnIgnoreParseErrorsChanged(bool oldValue, bool newValue) {
		}
		object OnIgnoreParseErrorsCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.IgnoreParseErrors = value) ? Source.IgnoreParseErrors : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentImporterOptionsIgnoreParseErrors")]
		public bool IgnoreParseErrors {
			get { return (bool)GetValue(IgnoreParseErrorsProperty); }
			set { SetValue(IgnoreParseErrorsProperty, value); }
		}
		void OnSourceUriChanged(string oldValue, string newValue) {
		}
		object OnSourceUriCoerceValue(string value) {
			return UpdateSourceProperty(() => Source.SourceUri = value) ? Source.SourceUri : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentImporterOptionsSourceUri")]
		public string SourceUri {
			get { return (string)GetValue(SourceUriProperty); }
			set { SetValue(SourceUriProperty, value); }
		}
		/// <summary>
		/// On a swap from A to B, A is invalidated first and then B is bound to Source.UpdateField.
		/// Null on either side skips that step, as does a missing Source or UpdateField.
		/// </summary>
		void OnUpdateFieldOptionsChanged(DXRichEditUpdateFieldOptions oldValue, DXRichEditUpdateFieldOptions newValue) {
			if (oldValue != null) oldValue.Invalidate();
			if (newValue != null && Source != null) {
				UpdateFieldOptions option = Source.UpdateField;
				if (option != null) newValue.SetSource(option);
			}
		}
		/// <summary>
		/// Returns the value untouched and does not call UpdateSourceProperty. The object is linked
		/// to Source by SetSource rather than copied into it.
		/// </summary>
		object OnUpdateFieldOptionsCoerceValue(DXRichEditUpdateFieldOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentImporterOptionsUpdateFieldOptions")]
		public DXRichEditUpdateFieldOptions UpdateFieldOptions {
			get { return (DXRichEditUpdateFieldOptions)GetValue(UpdateFieldOptionsProperty); }
			set { SetValue(UpdateFieldOptionsProperty, value); }
		}
		/// <summary>
		/// UpdateFieldOptions is not copied here because its object tracks Source.UpdateField
		/// through SetSource.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.IgnoreDeletedText = IgnoreDeletedText;
			Source.IgnoreInsertedText = IgnoreInsertedText;
			Source.IgnoreParseErrors = IgnoreParseErrors;
			Source.SourceUri = SourceUri;
			Source.EndUpdate();
		}
		protected override void UpdateOwnProperties() {
			SetPropertyValue(IgnoreDeletedTextProperty, Source.IgnoreDeletedText);
			SetPropertyValue(IgnoreInsertedTextProperty, Source.IgnoreInsertedText);
			SetPropertyValue(IgnoreParseErrorsProperty, Source.IgnoreParseErrors);
			SetPropertyValue(SourceUriProperty, Source.SourceUri);
		}
		/// <summary>
		/// Runs the base handling first, then points the nested object at the new
		/// Source.UpdateField. The nested object must be non-null here, which the constructor
		/// provides.
		/// </summary>
		protected override void OnSourceChanged() {
			base.OnSourceChanged();
			UpdateFieldOptions.SetSource(Source.UpdateField);
		}
		/// <summary>
		/// The base object is invalidated before the nested one, so the nested object is released
		/// along with its owner.
		/// </summary>
		protected internal override void Invalidate() {
			base.Invalidate();
			UpdateFieldOptions.Invalidate();
		}
		/// <summary>
		/// Freezable cloning uses this to create a blank instance. A clone's constructor supplies
		/// its own UpdateFieldOptions object.
		/// </summary>
		protected override System.Windows.Freezable CreateInstanceCore() {
			return new DXRichEditOpenXmlDocumentImporterOptions();
		}
	}
}
