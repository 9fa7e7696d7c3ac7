/*
 * Wraps the visibility setting of a VerticalRulerOptions object in one WPF dependency property
 * that defaults to Auto. Its coerce callback writes each value into Source and keeps Source's
 * value when UpdateSourceProperty returns true. The two update overrides copy the value between
 * the sides in bulk.
 */
namespace DevExpress.Xpf.RichEdit {
	using System.Windows;
	using DevExpress.Xpf.Utils;
	using DevExpress.XtraRichEdit;

	public class DXRichEditVerticalRulerOptions : DXRichEditOptionsBase<VerticalRulerOptions> {
		public static readonly DependencyProperty VisibilityProperty =
			DependencyProperty.Register("Visibility", typeof(RichEditRulerVisibility), typeof(DXRichEditVerticalRulerOptions),
				new FrameworkPropertyMetadata(RichEditRulerVisibility.Auto,
					(d, e) => ((DXRichEditVerticalRulerOptions)d).OnVisibilityChanged((RichEditRulerVisibility)e.OldValue, (RichEditRulerVisibility)e.NewValue),
					(d, v) => ((DXRichEditVerticalRulerOptions)d).OnVisibilityCoerceValue((RichEditRulerVisibility)v)));

		public DXRichEditVerticalRulerOptions() {
		}
		void OnVisibilityChanged(RichEditRulerVisibility oldValue, RichEditRulerVisibility newValue) {
		}
		object OnVisibilityCoerceValue(RichEditRulerVisibility value) {
			// Example: setting Visibility assigns it to Source.Visibility. If UpdateSourceProperty
			// returns true, the value read back from Source becomes the property's effective
			// value.
			return UpdateSourceProperty(() => Source.Visibility = value) ? Source.Visibility : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditVerticalRulerOptionsVisibility")]
		public RichEditRulerVisibility Visibility { get { return (RichEditRulerVisibility)GetValue(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.Visibility = Visibility;
			Source.EndUpdate();
		}
		protected override void UpdateOwnProperties() {
			SetPropertyValue(VisibilityProperty, Source.Visibility);
		}
		/// <summary>
		/// Freezable cloning calls this for a blank instance of this type.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditVerticalRulerOptions();
		}
	}
}
