/*
 * Wraps the grid-line setting of a TableOptions object in a single WPF dependency property that
 * defaults to Auto. The coerce callback forwards each new value to Source and adopts Source's
 * value when UpdateSourceProperty returns true. UpdateSourceProperties and UpdateOwnProperties
 * copy the value to and from Source in bulk.
 */
namespace DevExpress.Xpf.RichEdit {
	using System.Windows;
	using DevExpress.Xpf.Utils;
	using DevExpress.XtraRichEdit;

	public class DXRichEditTableOptions : DXRichEditOptionsBase<TableOptions> {
		public static readonly DependencyProperty GridLinesProperty =
			DependencyProperty.Register("GridLines", typeof(RichEditTableGridLinesVisibility), typeof(DXRichEditTableOptions),
				new FrameworkPropertyMetadata(RichEditTableGridLinesVisibility.Auto,
					(d, e) => ((DXRichEditTableOptions)d).OnGridLinesChanged((RichEditTableGridLinesVisibility)e.OldValue, (RichEditTableGridLinesVisibility)e.NewValue),
					(d, v) => ((DXRichEditTableOptions)d).OnGridLinesCoerceValue((RichEditTableGridLinesVisibility)v)));

		public DXRichEditTableOptions() {
		}
		void OnGridLinesChanged(RichEditTableGridLinesVisibility oldValue, RichEditTableGridLinesVisibility newValue) {
		}
		object OnGridLinesCoerceValue(RichEditTableGridLinesVisibility value) {
			// Returning Source.GridLines rather than value lets Source's stored setting win
			// whenever UpdateSourceProperty returns true.
			return UpdateSourceProperty(() => Source.GridLines = value) ? Source.GridLines : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditTableOptionsGridLines")]
		public RichEditTableGridLinesVisibility GridLines { get { return (RichEditTableGridLinesVisibility)GetValue(GridLinesProperty); } set { SetValue(GridLinesProperty, value); } }
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.GridLines = GridLines;
			Source.EndUpdate();
		}
		protected override void UpdateOwnProperties() {
			SetPropertyValue(GridLinesProperty, Source.GridLines);
		}
		/// <summary>
		/// Freezable cloning uses this to create a blank instance of this exact type.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditTableOptions();
		}
	}
}
