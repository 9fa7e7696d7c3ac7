/*
 * Exposes the DOC exporter's compatibility flag as a WPF dependency property. Setting
 * AllowNonLinkedListDefinitions writes the flag into Source during coercion. When
 * UpdateSourceProperty reports true, the stored value is read back from Source.
 * UpdateSourceProperties and UpdateOwnProperties copy the flag to and from Source in bulk.
 */
using System.Windows;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraRichEdit.Export;
namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditDocDocumentExporterCompatibilityOptions : DXRichEditOptionsBase<DocDocumentExporterCompatibilityOptions> {
		#region #AllowNonLinkedListDefinitions
		/// <summary>
		/// Default is false. Source is updated in the coerce callback, not in the empty change
		/// callback.
		/// </summary>
		public static readonly DependencyProperty AllowNonLinkedListDefinitionsProperty = DependencyProperty.Register("AllowNonLinkedListDefinitions", typeof(bool), typeof(DXRichEditDocDocumentExporterCompatibilityOptions), new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditDocDocumentExporterCompatibilityOptions)d).OnAllowNonLinkedListDefinitionsChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditDocDocumentExporterCompatibilityOptions)d).OnAllowNonLinkedListDefinitionsCoerceValue((bool)v)));
		void OnAllowNonLinkedListDefinitionsChanged(bool oldValue, bool newValue) { }
		object OnAllowNonLinkedListDefinitionsCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.AllowNonLinkedListDefinitions = value))
				return Source.AllowNonLinkedListDefinitions;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocDocumentExporterCompatibilityOptionsAllowNonLinkedListDefinitions")]
		public bool AllowNonLinkedListDefinitions { get { return (bool)GetValue(DXRichEditDocDocumentExporterCompatibilityOptions.AllowNonLinkedListDefinitionsProperty); } set { SetValue(DXRichEditDocDocumentExporterCompatibilityOptions.AllowNonLinkedListDefinitionsProperty, value); } }
		#endregion
		/// <summary>
		/// Even this single assignment is wrapped in a BeginUpdate/EndUpdate pair.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.AllowNonLinkedListDefinitions = AllowNonLinkedListDefinitions;
			Source.EndUpdate();
		}
		protected override void UpdateOwnProperties() {
			SetPropertyValue(AllowNonLinkedListDefinitionsProperty, Source.AllowNonLinkedListDefinitions);
		}
		/// <summary>
		/// Freezable clones are built here, so this must return this exact type.
		/// </summary>
		protected override System.Windows.Freezable CreateInstanceCore() {
			return new DXRichEditDocDocumentExporterCompatibilityOptions();
		}
	}
}
