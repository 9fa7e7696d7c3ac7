/*
 * Exposes the simple view layout options as WPF dependency properties, in two kinds.
 * AllowDisplayLineNumbers and Padding are held only on this object, and each change calls
 * RaiseSpecialPropertyChanged. AllowTablesToExtendIntoMargins and
 * MatchHorizontalTableIndentsToTextEdge are mirrored into Source during coercion, taking Source's
 * value back when UpdateSourceProperty reports true. UpdateSourceProperties and
 * UpdateOwnProperties move only that mirrored pair. Replacing Source raises the special
 * notification as well.
 */
#region Using Directives

using System.Windows;
using DevExpress.XtraRichEdit;
#endregion
namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditSimpleViewLayoutOptions : DXRichEditOptionsBase<SimpleViewLayoutOptions> {
		#region AllowDisplayLineNumbers
		/// <summary>
		/// Stored only on this object, with no coerce step and no Source counterpart. Default is
		/// false.
		/// </summary>
		public static readonly DependencyProperty AllowDisplayLineNumbersProperty =
			 DependencyProperty.Register("AllowDisplayLineNumbers", typeof(bool), typeof(DXRichEditSimpleViewLayoutOptions), new FrameworkPropertyMetadata(false,
				 (d, e) => ((DXRichEditSimpleViewLayoutOptions)d).OnAllowDisplayLineNumbersChanged((bool)e.OldValue, (bool)e.NewValue)));
		void OnAllowDisplayLineNumbersChanged(bool oldValue, bool newValue) {
			RaiseSpecialPropertyChanged();
		}
		public bool AllowDisplayLineNumbers {
			get { return (bool)GetValue(DXRichEditSimpleViewLayoutOptions.AllowDisplayLineNumbersProperty); }
			set { SetValue(DXRichEditSimpleViewLayoutOptions.AllowDisplayLineNumbersProperty, value); }
		}
		#endregion
		#region Padding
		/// <summary>
		/// Default Thickness(15, 4, 4, 0) means left 15, top 4, right 4 and bottom 0.
		/// </summary>
		public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register(
			"Padding", typeof(Thickness), typeof(DXRichEditSimpleViewLayoutOptions),
			new FrameworkPropertyMetadata(new Thickness(15f, 4f, 4f, 0f), (d, e) => ((DXRichEditSimpleViewLayoutOptions)d).OnPaddingChanged((Thickness)e.OldValue, (Thickness)e.NewValue)));
		void OnPaddingChanged(Thickness oldValue, Thickness newValue) {
			RaiseSpecialPropertyChanged();
		}
		public Thickness Padding {
			get { return (Thickness)GetValue(DXRichEditSimpleViewLayoutOptions.PaddingProperty); }
			set { SetValue(DXRichEditSimpleViewLayoutOptions.PaddingProperty, value); }
		}
		#endregion
		/// <summary>
		/// The special notification is raised first, then the base class handles the new Source.
		/// </summary>
		protected override void OnSourceChanged() {
			RaiseSpecialPropertyChanged();
			base.OnSourceChanged();
		}
		#region AllowTablesToExtendIntoMargins
		public static readonly DependencyProperty AllowTablesToExtendIntoMarginsProperty =
				DependencyProperty.Register("AllowTablesToExtendIntoMargins", typeof(bool), typeof(DXRichEditSimpleViewLayoutOptions), new FrameworkPropertyMetadata(true,
					(d, e) => ((DXRichEditSimpleViewLayoutOptions)d).OnAllowTablesToExtendIntoMarginsChanged((bool)e.OldValue, (bool)e.NewValue),
					(d, v) => ((DXRichEditSimpleViewLayoutOptions)d).OnAllowTablesToExtendIntoMarginsCoerceValue((bool)v)));
		void OnAllowTablesToExtendIntoMarginsChanged(bool oldValue, bool newValue) { }
		/// <summary>
		/// Example: setting false assigns false to Source. When UpdateSourceProperty returns true,
		/// the stored value is whatever Source then reports; otherwise false is stored as given.
		/// </summary>
		object OnAllowTablesToExtendIntoMarginsCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.AllowTablesToExtendIntoMargins = value))
				return Source.AllowTablesToExtendIntoMargins;
			return value;
		}
		public bool AllowTablesToExtendIntoMargins { get { return (bool)GetValue(DXRichEditSimpleViewLayoutOptions.AllowTablesToExtendIntoMarginsProperty); } set { SetValue(DXRichEditSimpleViewLayoutOptions.AllowTablesToExtendIntoMarginsProperty, value); } }
		#endregion
		#region MatchHorizontalTableIndentsToTextEdge
		/// <summary>
		/// Default is true, the same as AllowTablesToExtendIntoMargins.
		/// </summary>
		public static readonly DependencyProperty MatchHorizontalTableIndentsToTextEdgeProperty =
				DependencyProperty.Register("MatchHorizontalTableIndentsToTextEdge", typeof(bool), typeof(DXRichEditSimpleViewLayoutOptions), new FrameworkPropertyMetadata(true,
					(d, e) => ((DXRichEditSimpleViewLayoutOptions)d).OnMatchHorizontalTableIndentsToTextEdgeChanged((bool)e.OldValue, (bool)e.NewValue),
					(d, v) => ((DXRichEditSimpleViewLayoutOptions)d).OnMatchHorizontalTableIndentsToTextEdgeCoerceValue((bool)v)));
		void OnMatchHorizontalTableIndentsToTextEdgeChanged(bool oldValue, bool newValue) { }
		object OnMatchHorizontalTableIndentsToTextEdgeCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.MatchHorizontalTableIndentsToTextEdge = value))
				return Source.MatchHorizontalTableIndentsToTextEdge;
			return value;
		}
		public bool MatchHorizontalTableIndentsToTextEdge { get { return (bool)GetValue(DXRichEditSimpleViewLayoutOptions.MatchHorizontalTableIndentsToTextEdgeProperty); } set { SetValue(DXRichEditSimpleViewLayoutOptions.MatchHorizontalTableIndentsToTextEdgeProperty, value); } }
		#endregion
		/// <summary>
		/// Pushes only the mirrored pair inside BeginUpdate/EndUpdate. Line numbers and padding
		/// stay local.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.AllowTablesToExtendIntoMargins = AllowTablesToExtendIntoMargins;
			Source.MatchHorizontalTableIndentsToTextEdge = MatchHorizontalTableIndentsToTextEdge;
			Source.EndUpdate();
		}
		/// <summary>
		/// Reads the mirrored pair from Source through SetPropertyValue. The local-only properties
		/// are left untouched.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(AllowTablesToExtendIntoMarginsProperty, Source.AllowTablesToExtendIntoMargins);
			SetPropertyValue(MatchHorizontalTableIndentsToTextEdgeProperty, Source.MatchHorizontalTableIndentsToTextEdge);
		}
		/// <summary>
		/// Freezable builds clones through this method, so it has to return this exact type.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditSimpleViewLayoutOptions();
		}
	}
}
