/*
 * Exposes the Date and Time flags of an UpdateFieldOptions object as WPF dependency properties,
 * both defaulting to true. Setting either flag runs its coerce callback, which writes the value
 * into Source and takes Source's value back when UpdateSourceProperty returns true.
 * DXRichEditWordMLDocumentImporterOptions also holds an instance of this class and attaches it to
 * its own Source's UpdateField through SetSource.
 */
namespace DevExpress.Xpf.RichEdit {
	using System;
	using System.Windows;
	using DevExpress.Xpf.Utils;
	using DevExpress.XtraRichEdit.Import;

	public class DXRichEditUpdateFieldOptions : DXRichEditOptionsBase<UpdateFieldOptions> {
		public static readonly DependencyProperty DateProperty =
			DependencyProperty.Register("Date", typeof(Boolean), typeof(DXRichEditUpdateFieldOptions),
				new FrameworkPropertyMetadata(true,
					(d, e) => ((DXRichEditUpdateFieldOptions)d).OnDateChanged((Boolean)e.OldValue, (Boolean)e.NewValue),
					(d, v) => ((DXRichEditUpdateFieldOptions)d).OnDateCoerceValue((Boolean)v)));
		public static readonly DependencyProperty TimeProperty =
			DependencyProperty.Register("Time", typeof(Boolean), typeof(DXRichEditUpdateFieldOptions),
				new FrameworkPropertyMetadata(true,
					(d, e) => ((DXRichEditUpdateFieldOptions)d).OnTimeChanged((Boolean)e.OldValue, (Boolean)e.NewValue),
					(d, v) => ((DXRichEditUpdateFieldOptions)d).OnTimeCoerceValue((Boolean)v)));

		public DXRichEditUpdateFieldOptions() {
		}
		void OnDateChanged(Boolean oldValue, Boolean newValue) {
		}
		object OnDateCoerceValue(bool value) {
			// Example: Date = false assigns Source.Date = false. On a true result the effective
			// Date is read from Source.Date; otherwise false is kept unchanged.
			return UpdateSourceProperty(() => Source.Date = value) ? Source.Date : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditUpdateFieldOptionsDate")]
		public Boolean Date { get { return (Boolean)GetValue(DateProperty); } set { SetValue(DateProperty, value); } }
		void OnTimeChanged(Boolean oldValue, Boolean newValue) {
		}
		object OnTimeCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.Time = value) ? Source.Time : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditUpdateFieldOptionsTime")]
		public Boolean Time { get { return (Boolean)GetValue(TimeProperty); } set { SetValue(TimeProperty, value); } }
		/// <summary>
		/// Copies both flags into Source within one BeginUpdate/EndUpdate block;
		/// UpdateOwnProperties below performs the opposite copy.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.Date = Date;
			Source.Time = Time;
			Source.EndUpdate();
		}
		protected override void UpdateOwnProperties() {
			SetPropertyValue(DateProperty, Source.Date);
			SetPropertyValue(TimeProperty, Source.Time);
		}
		/// <summary>
		/// Freezable cloning needs a new instance of this exact type.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditUpdateFieldOptions();
		}
	}
}
