/*
 * Exposes the draft view layout options as WPF dependency properties, in two kinds.
 * AllowDisplayLineNumbers and Padding exist only on this object, and each change raises
 * RaiseSpecialPropertyChanged. AllowTablesToExtendIntoMargins and
 * MatchHorizontalTableIndentsToTextEdge mirror Source: they are written into it during coercion
 * and read back when UpdateSourceProperty reports true. The bulk copies touch only the mirrored
 * pair, so the local-only values stay as they are when Source changes. A Source change instead
 * raises the same special notification.
 */
#region Using Directives

using System.Windows;
using DevExpress.XtraRichEdit;
#endregion
namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditDraftViewLayoutOptions : DXRichEditOptionsBase<DraftViewLayoutOptions> {
		#region AllowDisplayLineNumbers
		/// <summary>
		/// No coerce callback and no Source counterpart, so the value lives only here. Default is
		/// false.
		/// </summary>
		public static readonly DependencyProperty AllowDisplayLineNumbersProperty =
			 DependencyProperty.Register("AllowDisplayLineNumbers", typeof(bool), typeof(DXRichEditDraftViewLayoutOptions), new FrameworkPropertyMetadata(false,
				 (d, e) => ((DXRichEditDraftViewLayoutOptions)d).OnAllowDisplayLineNumbersChanged((bool)e.OldValue, (bool)e.NewValue)));
		void OnAllowDisplayLineNumbersChanged(bool oldValue, bool newValue) {
			RaiseSpecialPropertyChanged();
		}
		public bool AllowDisplayLineNumbers {
			get { return (bool)GetValue(DXRichEditDraftViewLayoutOptions.AllowDisplayLineNumbersProperty); }
			set { SetValue(DXRichEditDraftViewLayoutOptions.AllowDisplayLineNumbersProperty, value); }
		}
		#endregion
		#region Padding
		/// <summary>
		/// Default Thickness(15, 4, 0, 0) means left 15, top 4, right 0 and bottom 0.
		/// </summary>
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register(
			"Padding", typeof(Thickness), typeof(DXRichEditDraftViewLayoutOptions),
			new FrameworkPropertyMetadata(new Thickness(15f, 4f, 0f, 0f), (d, e) => ((DXRichEditDraftViewLayoutOptions)d).OnPaddingChanged((Thickness)e.OldValue, (Thickness)e.NewValue)));
		void OnPaddingChanged(Thickness oldValue, Thickness newValue) {
			RaiseSpecialPropertyChanged();
		}
		public Thickness Padding {
			get { return (Thickness)GetValue(DXRichEditDraftViewLayoutOptions.PaddingProperty); }
			set { SetValue(DXRichEditDraftViewLayoutOptions.PaddingProperty, value); }
		}
		#endregion
		/// <summary>
		/// Every new Source raises the special notification before the base handling runs. The
		/// signal used for line numbers and padding therefore also marks a Source swap.
		/// </summary>
		protected override void OnSourceChanged() {
			RaiseSpecialPropertyChanged();
			base.OnSourceChanged();
		}
		#region AllowTablesToExtendIntoMargins
		public static readonly DependencyProperty AllowTablesToExtendIntoMarginsProperty =
				DependencyProperty.Register("AllowTablesToExtendIntoMargins", typeof(bool), typeof(DXRichEditDraftViewLayoutOptions), new FrameworkPropertyMetadata(true,
					(d, e) => ((DXRichEditDraftViewLayoutOptions)d).OnAllowTablesToExtendIntoMarginsChanged((bool)e.OldValue, (bool)e.NewValue),
					(d, v) => ((DXRichEditDraftViewLayoutOptions)d).OnAllowTablesToExtendIntoMarginsCoerceValue((bool)v)));
		void OnAllowTablesToExtendIntoMarginsChanged(bool oldValue, bool newValue) { }
		/// <summary>
		/// If UpdateSourceProperty returns true, the value read back from Source is stored, so
		/// Source can override the request. Otherwise the requested value is kept.
		/// </summary>
		object OnAllowTablesToExtendIntoMarginsCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.AllowTablesToExtendIntoMargins = value))
				return Source.AllowTablesToExtendIntoMargins;
			return value;
		}
		public bool AllowTablesToExtendIntoMargins { get { return (bool)GetValue(DXRichEditDraftViewLayoutOptions.AllowTablesToExtendIntoMarginsProperty); } set { SetValue(DXRichEditDraftViewLayoutOptions.AllowTablesToExtendIntoMarginsProperty, value); } }
		#endregion
		#region MatchHorizontalTableIndentsToTextEdge
		/// <summary>
		/// Default is false, while AllowTablesToExtendIntoMargins above defaults to true.
		/// </summary>
		public static readonly DependencyProperty MatchHorizontalTableIndentsToTextEdgeProperty =
				DependencyProperty.Register("MatchHorizontalTableIndentsToTextEdge", typeof(bool), typeof(DXRichEditDraftViewLayoutOptions), new FrameworkPropertyMetadata(false,
					(d, e) => ((DXRichEditDraftViewLayoutOptions)d).OnMatchHorizontalTableIndentsToTextEdgeChanged((bool)e.OldValue, (bool)e.NewValue),
					(d, v) => ((DXRichEditDraftViewLayoutOptions)d).OnMatchHorizontalTableIndentsToTextEdgeCoerceValue((bool)v)));
		void OnMatchHorizontalTableIndentsToTextEdgeChanged(bool oldValue, bool newValue) { }
		object OnMatchHorizontalTableIndentsToTextEdgeCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.MatchHorizontalTableIndentsToTextEdge = value))
				return Source.MatchHorizontalTableIndentsToTextEdge;
			return value;
		}
		public bool MatchHorizontalTableIndentsToTextEdge { get { return (bool)GetValue(DXRichEditDraftViewLayoutOptions.MatchHorizontalTableIndentsToTextEdgeProperty); } set { SetValue(DXRichEditDraftViewLayoutOptions.MatchHorizontalTableIndentsToTextEdgeProperty, value); } }
		#endregion
		/// <summary>
		/// Only the two mirrored properties are pushed. AllowDisplayLineNumbers and Padding never
		/// reach Source.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.AllowTablesToExtendIntoMargins = AllowTablesToExtendIntoMargins;
			Source.MatchHorizontalTableIndentsToTextEdge = MatchHorizontalTableIndentsToTextEdge;
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls the mirrored pair back from Source. The local-only properties keep their current
		/// values.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(AllowTablesToExtendIntoMarginsProperty, Source.AllowTablesToExtendIntoMargins);
			SetPropertyValue(MatchHorizontalTableIndentsToTextEdgeProperty, Source.MatchHorizontalTableIndentsToTextEdge);
		}
		/// <summary>
		/// Freezable clones are created through this method, so it must return this exact type.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditDraftViewLayoutOptions();
		}
	}
}
