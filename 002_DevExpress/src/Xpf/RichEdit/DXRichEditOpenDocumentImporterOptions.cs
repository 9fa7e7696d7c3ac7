/*
 * Wraps an Open Document importer options object as WPF dependency properties. The source URI is
 * synced with Source through coercion and bulk copies, like the other wrappers. The update-field
 * options are a nested wrapper that is linked to Source's UpdateField object instead of being
 * copied. That nested wrapper is created in the constructor, relinked when the property or Source
 * changes, and invalidated together with this object.
 */
using System.Windows;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Import;
namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditOpenDocumentImporterOptions : DXRichEditOptionsBase<OpenDocumentImporterOptions> {
		#region Dependency properties
		public static readonly DependencyProperty SourceUriProperty = DependencyProperty.Register("SourceUri", typeof(string), typeof(DXRichEditOpenDocumentImporterOptions),
			new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditOpenDocumentImporterOptions)d).OnSourceUriChanged((string)e.OldValue, (string)e.NewValue), (d, v) => ((DXRichEditOpenDocumentImporterOptions)d).OnSourceUriCoerceValue((string)v)));
		public static readonly DependencyProperty UpdateFieldOptionsProperty = DependencyProperty.Register("UpdateFieldOptions", typeof(DXRichEditUpdateFieldOptions), typeof(DXRichEditOpenDocumentImporterOptions),
			new FrameworkPropertyMetadata(null, (d, e) => ((DXRichEditOpenDocumentImporterOptions)d).OnUpdateFieldOptionsChanged((DXRichEditUpdateFieldOptions)e.OldValue, (DXRichEditUpdateFieldOptions)e.NewValue), (d, v) => ((DXRichEditOpenDocumentImporterOptions)d).OnUpdateFieldOptionsCoerceValue((DXRichEditUpdateFieldOptions)v)));
		#endregion
		public DXRichEditOpenDocumentImporterOptions()
			: base() {
			// SetCurrentValue gives each instance its own nested options object instead of relying
			// on the null metadata default. Unlike SetValue, it does not make the object a local
			// value.
			this.SetCurrentValue(UpdateFieldOptionsProperty, new DXRichEditUpdateFieldOptions());
		}
		void OnSourceUriChanged(string oldValue, string newValue) {
		}
		object OnSourceUriCoerceValue(string value) {
			if(UpdateSourceProperty(() => ((DocumentImporterOptions)Source).SourceUri = value))
				return ((DocumentImporterOptions)Source).SourceUri;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenDocumentImporterOptionsSourceUri")]
		public string SourceUri { 
#pragma warning disable 618
			get { return (string)GetValue(SourceUriProperty); } set { SetValue(SourceUriProperty, value); }
#pragma warning restore 618
		}
		/// <summary>
		/// Invalidates the replaced wrapper, then links the new one to Source's UpdateField when
		/// both Source and that object exist. If there is no Source yet, linking is left to
		/// OnSourceChanged.
		/// </summary>
		void OnUpdateFieldOptionsChanged(DXRichEditUpdateFieldOptions oldValue, DXRichEditUpdateFieldOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				UpdateFieldOptions updateField = ((DocumentImporterOptions)Source).UpdateField;
				if(updateField != null)
					newValue.SetSource(updateField);
			}
		}
		/// <summary>
		/// Returns the value untouched, so unlike the other properties this one never writes into
		/// Source during coercion; linking is done in the change callback.
		/// </summary>
		object OnUpdateFieldOptionsCoerceValue(DXRichEditUpdateFieldOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenDocumentImporterOptionsUpdateFieldOptions")]
		public DXRichEditUpdateFieldOptions UpdateFieldOptions { get { return (DXRichEditUpdateFieldOptions)GetValue(UpdateFieldOptionsProperty); } set { SetValue(UpdateFieldOptionsProperty, value); } }
		/// <summary>
		/// Only SourceUri is copied here. The update-field settings are not copied; instead the
		/// nested wrapper is linked to Source.UpdateField.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			((DocumentImporterOptions)Source).SourceUri = SourceUri;
			Source.EndUpdate();
		}
		protected override void UpdateOwnProperties() {
			SetPropertyValue(SourceUriProperty, ((DocumentImporterOptions)Source).SourceUri);
		}
		/// <summary>
		/// Runs the base handling first, then points the current nested wrapper at the new Source's
		/// UpdateField.
		/// </summary>
		protected override void OnSourceChanged() {
			base.OnSourceChanged();
			UpdateFieldOptions.SetSource(((DocumentImporterOptions)Source).UpdateField);
		}
		/// <summary>
		/// Invalidates the nested wrapper right after this one, so both are invalidated together.
		/// </summary>
		protected internal override void Invalidate() {
			base.Invalidate();
			UpdateFieldOptions.Invalidate();
		}
		/// <summary>
		/// Freezable copies are built on the instance returned here, and its constructor gives the
		/// copy a fresh nested update-field wrapper.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditOpenDocumentImporterOptions();
		}
	}
}
