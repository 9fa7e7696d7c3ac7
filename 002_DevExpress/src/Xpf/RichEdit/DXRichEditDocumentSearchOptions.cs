/*
 * Exposes the single search setting of a DocumentSearchOptions object as a WPF dependency
 * property. The value is written through to Source when set and copied in bulk by
 * UpdateSourceProperties and UpdateOwnProperties.
 */
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit{
	using System.Windows;

	public class DXRichEditDocumentSearchOptions : DXRichEditOptionsBase<DocumentSearchOptions> {
		public DXRichEditDocumentSearchOptions() : base() {
		}
		#region RegExResultMaxGuaranteedLength
		/// <summary>
		/// Defaults to 128. Any int passes the coerce step without a range check here, and the
		/// value stored is whatever UpdateSourceProperty and Source decide.
		/// </summary>
		public static readonly DependencyProperty RegExResultMaxGuaranteedLengthProperty = DependencyProperty.Register("RegExResultMaxGuaranteedLength", typeof(int), typeof(DXRichEditDocumentSearchOptions),
			new FrameworkPropertyMetadata(128, 
				(d, e) => ((DXRichEditDocumentSearchOptions)d).OnRegExResultMaxGuaranteedLengthChanged((int)e.OldValue, (int)e.NewValue),
				(d, v) => ((DXRichEditDocumentSearchOptions)d).OnRegExResultMaxGuaranteedLengthCoerceValue((int)v)));
		private void OnRegExResultMaxGuaranteedLengthChanged(int oldValue, int newValue) {
		}
		/// <summary>
		/// When UpdateSourceProperty returns true, the value read back from
		/// Source.RegExResultMaxGuaranteedLength is kept. When it returns false, the incoming int
		/// is kept unchanged.
		/// </summary>
		private object OnRegExResultMaxGuaranteedLengthCoerceValue(int value) {
			if(UpdateSourceProperty(() => Source.RegExResultMaxGuaranteedLength = value))
				return Source.RegExResultMaxGuaranteedLength;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentSearchOptionsRegExResultMaxGuaranteedLength")]
		public int RegExResultMaxGuaranteedLength {
			get { return (int)GetValue(RegExResultMaxGuaranteedLengthProperty); }
			set { SetValue(RegExResultMaxGuaranteedLengthProperty, value); }
		}
		#endregion
		/// <summary>
		/// Pushes the one value into Source between BeginUpdate and EndUpdate, following the same
		/// bulk-copy pattern as the other option wrappers.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.RegExResultMaxGuaranteedLength = RegExResultMaxGuaranteedLength;
			Source.EndUpdate();
		}
		/// <summary>
		/// Reads Source.RegExResultMaxGuaranteedLength back into the dependency property.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(RegExResultMaxGuaranteedLengthProperty, Source.RegExResultMaxGuaranteedLength);
		}
		protected override System.Windows.Freezable CreateInstanceCore() {
			return new DXRichEditDocumentSearchOptions();
		}
	}
}
