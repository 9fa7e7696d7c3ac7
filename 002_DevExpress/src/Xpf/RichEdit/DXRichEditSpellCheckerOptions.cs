/*
 * Exposes five spell-checking settings of a SpellCheckerOptions object as WPF dependency
 * properties so they can be set and bound from XAML. Each property's coerce callback writes the
 * incoming value into Source through UpdateSourceProperty. When that call returns true, the
 * callback adopts whatever Source holds afterwards, so Source's own handling of the value decides
 * the effective one. UpdateSourceProperties and UpdateOwnProperties copy all five values between
 * the two sides in bulk, one direction each.
 */
namespace DevExpress.Xpf.RichEdit {
	using System;
	using System.Windows;
	using DevExpress.XtraRichEdit;

	public class DXRichEditSpellCheckerOptions : DXRichEditOptionsBase<SpellCheckerOptions> {
		/// <summary>
		/// Each registration pairs a change callback with a coerce callback. The coerce callback is
		/// where the value reaches Source, so Source is written as part of resolving the property's
		/// value, not afterwards.
		/// </summary>
		public static readonly DependencyProperty AutoDetectDocumentCultureProperty =
			DependencyProperty.Register("AutoDetectDocumentCulture", typeof(System.Boolean), typeof(DXRichEditSpellCheckerOptions),
				new FrameworkPropertyMetadata(true,
					(d, e) => ((DXRichEditSpellCheckerOptions)d).OnAutoDetectDocumentCultureChanged((System.Boolean)e.OldValue, (System.Boolean)e.NewValue),
					(d, v) => ((DXRichEditSpellCheckerOptions)d).OnAutoDetectDocumentCultureCoerceValue((System.Boolean)v)));
		public static readonly DependencyProperty IgnoreNoProofProperty =
			DependencyProperty.Register("IgnoreNoProof", typeof(System.Boolean), typeof(DXRichEditSpellCheckerOptions),
				new FrameworkPropertyMetadata(false,
					(d, e) => ((DXRichEditSpellCheckerOptions)d).OnIgnoreNoProofChanged((System.Boolean)e.OldValue, (System.Boolean)e.NewValue),
					(d, v) => ((DXRichEditSpellCheckerOptions)d).OnIgnoreNoProofCoerceValue((System.Boolean)v)));
		/// <summary>
		/// Defaults are 2000 for the upper limit and 1000 for the lower one. Nothing in this class
		/// compares the two, so any relation between them comes only from what Source reports when
		/// the value is read back.
		/// </summary>
		public static readonly DependencyProperty UpperErrorLimitProperty =
			DependencyProperty.Register("UpperErrorLimit", typeof(System.Int32), typeof(DXRichEditSpellCheckerOptions),
				new FrameworkPropertyMetadata(2000,
					(d, e) => ((DXRichEditSpellCheckerOptions)d).OnUpperErrorLimitChanged((System.Int32)e.OldValue, (System.Int32)e.NewValue),
					(d, v) => ((DXRichEditSpellCheckerOptions)d).OnUpperErrorLimitCoerceValue((System.Int32)v)));
		public static readonly DependencyProperty LowerErrorLimitProperty =
			DependencyProperty.Register("LowerErrorLimit", typeof(System.Int32), typeof(DXRichEditSpellCheckerOptions),
				new FrameworkPropertyMetadata(1000,
					(d, e) => ((DXRichEditSpellCheckerOptions)d).OnLowerErrorLimitChanged((System.Int32)e.OldValue, (System.Int32)e.NewValue),
					(d, v) => ((DXRichEditSpellCheckerOptions)d).OnLowerErrorLimitCoerceValue((System.Int32)v)));
		public static readonly DependencyProperty ClearErrorsAfterLimitExceededProperty =
			DependencyProperty.Register("ClearErrorsAfterLimitExceeded", typeof(System.Boolean), typeof(DXRichEditSpellCheckerOptions),
				new FrameworkPropertyMetadata(true,
					(d, e) => ((DXRichEditSpellCheckerOptions)d).OnClearErrorsAfterLimitExceededChanged((System.Boolean)e.OldValue, (System.Boolean)e.NewValue),
					(d, v) => ((DXRichEditSpellCheckerOptions)d).OnClearErrorsAfterLimitExceededCoerceValue((System.Boolean)v)));

		public DXRichEditSpellCheckerOptions() {
		}
		void OnAutoDetectDocumentCultureChanged(System.Boolean oldValue, System.Boolean newValue) {
		}
		object OnAutoDetectDocumentCultureCoerceValue(bool value) {
			// Example: setting AutoDetectDocumentCulture to false runs
			// Source.AutoDetectDocumentCulture = false. If UpdateSourceProperty returns true,
			// Source's property is read back and that becomes the effective value; otherwise false
			// is kept as given.
			return UpdateSourceProperty(() => Source.AutoDetectDocumentCulture = value) ? Source.AutoDetectDocumentCulture : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditSpellCheckerOptionsAutoDetectDocumentCulture")]
		public System.Boolean AutoDetectDocumentCulture { get { return (System.Boolean)GetValue(AutoDetectDocumentCultureProperty); } set { SetValue(AutoDetectDocumentCultureProperty, value); } }
		void OnIgnoreNoProofChanged(System.Boolean oldValue, System.Boolean newValue) {
		}
		object OnIgnoreNoProofCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.IgnoreNoProof = value) ? Source.IgnoreNoProof : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditSpellCheckerOptionsIgnoreNoProof")]
		public System.Boolean IgnoreNoProof { get { return (System.Boolean)GetValue(IgnoreNoProofProperty); } set { SetValue(IgnoreNoProofProperty, value); } }
		void OnUpperErrorLimitChanged(System.Int32 oldValue, System.Int32 newValue) {
		}
		object OnUpperErrorLimitCoerceValue(int value) {
			// Same write-then-read-back pattern for an int. Setting 5000 stores 5000 in Source,
			// and when UpdateSourceProperty returns true the effective value is whatever
			// Source.UpperErrorLimit then reports.
			return UpdateSourceProperty(() => Source.UpperErrorLimit = value) ? Source.UpperErrorLimit : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditSpellCheckerOptionsUpperErrorLimit")]
		public System.Int32 UpperErrorLimit { get { return (System.Int32)GetValue(UpperErrorLimitProperty); } set { SetValue(UpperErrorLimitProperty, value); } }
		void OnLowerErrorLimitChanged(System.Int32 oldValue, System.Int32 newValue) {
		}
		object OnLowerErrorLimitCoerceValue(int value) {
			return UpdateSourceProperty(() => Source.LowerErrorLimit = value) ? Source.LowerErrorLimit : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditSpellCheckerOptionsLowerErrorLimit")]
		public System.Int32 LowerErrorLimit { get { return (System.Int32)GetValue(LowerErrorLimitProperty); } set { SetValue(LowerErrorLimitProperty, value); } }
		void OnClearErrorsAfterLimitExceededChanged(System.Boolean oldValue, System.Boolean newValue) {
		}
		object OnClearErrorsAfterLimitExceededCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.ClearErrorsAfterLimitExceeded = value) ? Source.ClearErrorsAfterLimitExceeded : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditSpellCheckerOptionsClearErrorsAfterLimitExceeded")]
		public System.Boolean ClearErrorsAfterLimitExceeded { get { return (System.Boolean)GetValue(ClearErrorsAfterLimitExceededProperty); } set { SetValue(ClearErrorsAfterLimitExceededProperty, value); } }
		/// <summary>
		/// Pushes every own value into Source, bracketed by BeginUpdate and EndUpdate so the five
		/// assignments form one update block. A property added to this class must be listed both
		/// here and in UpdateOwnProperties, or bulk copies will leave it out of sync.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.AutoDetectDocumentCulture = AutoDetectDocumentCulture;
			Source.IgnoreNoProof = IgnoreNoProof;
			Source.UpperErrorLimit = UpperErrorLimit;
			Source.LowerErrorLimit = LowerErrorLimit;
			Source.ClearErrorsAfterLimitExceeded = ClearErrorsAfterLimitExceeded;
			Source.EndUpdate();
		}
		/// <summary>
		/// Reverse direction: reads each value from Source and stores it on the matching dependency
		/// property through SetPropertyValue, so the XAML-side values reflect Source.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(AutoDetectDocumentCultureProperty, Source.AutoDetectDocumentCulture);
			SetPropertyValue(IgnoreNoProofProperty, Source.IgnoreNoProof);
			SetPropertyValue(UpperErrorLimitProperty, Source.UpperErrorLimit);
			SetPropertyValue(LowerErrorLimitProperty, Source.LowerErrorLimit);
			SetPropertyValue(ClearErrorsAfterLimitExceededProperty, Source.ClearErrorsAfterLimitExceeded);
		}
		/// <summary>
		/// Freezable cloning calls this to get a fresh instance of this exact type. It starts with
		/// metadata defaults, and the clone logic then copies the values in.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditSpellCheckerOptions();
		}
	}
}
