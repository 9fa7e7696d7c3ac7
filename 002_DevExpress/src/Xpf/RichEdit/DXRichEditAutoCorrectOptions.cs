/*
 * Mirrors an AutoCorrectOptions object as bool dependency properties, using the same two-way
 * scheme as the other option wrappers. Each property's coerce callback pushes the new value into
 * Source under the base-class lock and adopts the value Source ends up with. UpdateOwnProperties
 * copies Source's values back when Source changes on its own. The registered defaults apply until
 * a Source is attached, at which point OnSourceChanged pushes the wrapper's current values into
 * Source before reading them back.
 */
using System.Windows;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditAutoCorrectOptions : DXRichEditOptionsBase<AutoCorrectOptions> {
		/// <summary>
		/// Defaults to true. Because the default is a bool, the base class's ResetProperty can
		/// restore it.
		/// </summary>
		public static readonly DependencyProperty ReplaceTextAsYouTypeProperty =
			DependencyProperty.Register("ReplaceTextAsYouType", typeof(bool), typeof(DXRichEditAutoCorrectOptions),
				new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditAutoCorrectOptions)d).OnReplaceTextAsYouTypeChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditAutoCorrectOptions)d).OnReplaceTextAsYouTypeCoerceValue((bool)v)));
		public static readonly DependencyProperty DetectUrlsProperty =
			DependencyProperty.Register("DetectUrls", typeof(bool), typeof(DXRichEditAutoCorrectOptions),
				new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditAutoCorrectOptions)d).OnDetectUrlsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditAutoCorrectOptions)d).OnDetectUrlsCoerceValue((bool)v)));
		/// <summary>
		/// Defaults to false, unlike the two properties above.
		/// </summary>
		public static readonly DependencyProperty CorrectTwoInitialCapitalsProperty =
			DependencyProperty.Register("CorrectTwoInitialCapitals", typeof(bool), typeof(DXRichEditAutoCorrectOptions),
				new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditAutoCorrectOptions)d).OnCorrectTwoInitialCapitalsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditAutoCorrectOptions)d).OnCorrectTwoInitialCapitalsCoerceValue((bool)v)));
		public static readonly DependencyProperty UseSpellCheckerSuggestionsProperty =
			DependencyProperty.Register("UseSpellCheckerSuggestions", typeof(bool), typeof(DXRichEditAutoCorrectOptions),
				new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditAutoCorrectOptions)d).OnUseSpellCheckerSuggestionsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditAutoCorrectOptions)d).OnUseSpellCheckerSuggestionsCoerceValue((bool)v)));
#pragma warning disable 1591
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditAutoCorrectOptionsReplaceTextAsYouType")]
		public bool ReplaceTextAsYouType {
			get { return (bool)GetValue(ReplaceTextAsYouTypeProperty); }
			set { SetValue(ReplaceTextAsYouTypeProperty, value); }
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditAutoCorrectOptionsDetectUrls")]
		public bool DetectUrls {
			get { return (bool)GetValue(DetectUrlsProperty); }
			set { SetValue(DetectUrlsProperty, value); }
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditAutoCorrectOptionsCorrectTwoInitialCapitals")]
		public bool CorrectTwoInitialCapitals {
			get { return (bool)GetValue(CorrectTwoInitialCapitalsProperty); }
			set { SetValue(CorrectTwoInitialCapitalsProperty, value); }
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditAutoCorrectOptionsUseSpellCheckerSuggestions")]
		public bool UseSpellCheckerSuggestions {
			get { return (bool)GetValue(UseSpellCheckerSuggestionsProperty); }
			set { SetValue(UseSpellCheckerSuggestionsProperty, value); }
		}
#pragma warning restore
		#region Properties Handlers
		/// <summary>
		/// Empty; the real work is in the coerce callback below it.
		/// </summary>
		void OnReplaceTextAsYouTypeChanged(bool oldValue, bool newValue) { }
		/// <summary>
		/// Example: with a Source attached, setting ReplaceTextAsYouType to false assigns false to
		/// Source while the lock is held, so Source's Changed handler skips UpdateOwnProperties.
		/// The callback then returns Source.ReplaceTextAsYouType, which becomes the effective
		/// value. With no Source, false is simply kept on the wrapper.
		/// </summary>
		object OnReplaceTextAsYouTypeCoerceValue(bool value) {
			if (this.UpdateSourceProperty(() => Source.ReplaceTextAsYouType = value))
				return Source.ReplaceTextAsYouType;
			return value;
		}
		void OnDetectUrlsChanged(bool oldValue, bool newValue) { }
		object OnDetectUrlsCoerceValue(bool value) {
			if (this.UpdateSourceProperty(() => Source.DetectUrls = value))
				return Source.DetectUrls;
			return value;
		}
		void OnCorrectTwoInitialCapitalsChanged(bool oldValue, bool newValue) { }
		object OnCorrectTwoInitialCapitalsCoerceValue(bool value) {
			if (this.UpdateSourceProperty(() => Source.CorrectTwoInitialCapitals = value))
				return Source.CorrectTwoInitialCapitals;
			return value;
		}
		void OnUseSpellCheckerSuggestionsChanged(bool oldValue, bool newValue) { }
		object OnUseSpellCheckerSuggestionsCoerceValue(bool value) {
			if (this.UpdateSourceProperty(() => Source.UseSpellCheckerSuggestions = value))
				return Source.UseSpellCheckerSuggestions;
			return value;
		}
		#endregion Properties Handlers
		/// <summary>
		/// Pushes all four values in a single BeginUpdate/EndUpdate block when a Source is
		/// attached; it runs before UpdateOwnProperties, so the wrapper's values win over Source's.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.ReplaceTextAsYouType = ReplaceTextAsYouType;
			Source.DetectUrls = DetectUrls;
			Source.CorrectTwoInitialCapitals = CorrectTwoInitialCapitals;
			Source.UseSpellCheckerSuggestions = UseSpellCheckerSuggestions;
			Source.EndUpdate();
		}
		/// <summary>
		/// Copies Source's values into the wrapper, touching only properties whose value differs.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(ReplaceTextAsYouTypeProperty, Source.ReplaceTextAsYouType);
			SetPropertyValue(DetectUrlsProperty, Source.DetectUrls);
			SetPropertyValue(CorrectTwoInitialCapitalsProperty, Source.CorrectTwoInitialCapitals);
			SetPropertyValue(UseSpellCheckerSuggestionsProperty, Source.UseSpellCheckerSuggestions);
		}
		/// <summary>
		/// Used by Freezable cloning; the new instance starts without a Source.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditAutoCorrectOptions();
		}
	}
}
