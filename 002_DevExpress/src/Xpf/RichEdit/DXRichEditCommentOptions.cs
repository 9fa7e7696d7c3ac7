/*
 * Exposes the rich edit comment options as WPF dependency properties, so they can be bound and
 * styled in XAML. Each property's coerce callback writes the requested value into Source. When
 * UpdateSourceProperty reports true, the callback returns what Source then holds, so Source's
 * value is the one stored. UpdateSourceProperties pushes all five local values into Source, and
 * UpdateOwnProperties pulls them back. Color is converted between the WPF and System.Drawing color
 * types in each direction.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using DevExpress.XtraRichEdit;
namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditCommentOptions : DXRichEditOptionsBase<CommentOptions> {
		/// <summary>
		/// Reads Source's own collection rather than a dependency property, so it is null while no
		/// Source is attached. Neither bulk copy below includes it.
		/// </summary>
		public ObservableCollection<string> VisibleAuthors { get { return Source != null ? Source.VisibleAuthors : null; } }
		#region #Visibility
		/// <summary>
		/// Default is Auto, and every value set passes through OnVisibilityCoerceValue before it is
		/// stored.
		/// </summary>
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(RichEditCommentVisibility), typeof(DXRichEditCommentOptions), new FrameworkPropertyMetadata(RichEditCommentVisibility.Auto, (d, e) => ((DXRichEditCommentOptions)d).OnVisibilityChanged((RichEditCommentVisibility)e.OldValue, (RichEditCommentVisibility)e.NewValue), (d, v) => ((DXRichEditCommentOptions)d).OnVisibilityCoerceValue((RichEditCommentVisibility)v)));
		void OnVisibilityChanged(RichEditCommentVisibility oldValue, RichEditCommentVisibility newValue) { }
		/// <summary>
		/// Example: setting Visibility assigns it to Source.Visibility. If UpdateSourceProperty
		/// returns true, the stored value is whatever Source reports afterwards; otherwise the
		/// requested value is stored as given.
		/// </summary>
		object OnVisibilityCoerceValue(RichEditCommentVisibility value) {
			if(UpdateSourceProperty(() => Source.Visibility = value))
				return Source.Visibility;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCommentOptionsVisibility")]
		public RichEditCommentVisibility Visibility { get { return (RichEditCommentVisibility)GetValue(DXRichEditCommentOptions.VisibilityProperty); } set { SetValue(DXRichEditCommentOptions.VisibilityProperty, value); } }
		#endregion
		#region #Color
		/// <summary>
		/// The default Color.FromArgb(0, 0, 0, 0) has alpha zero, so the default color is fully
		/// transparent.
		/// </summary>
		public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color), typeof(DXRichEditCommentOptions), new FrameworkPropertyMetadata(Color.FromArgb(0, 0, 0, 0), (d, e) => ((DXRichEditCommentOptions)d).OnColorChanged((Color)e.OldValue, (Color)e.NewValue), (d, v) => ((DXRichEditCommentOptions)d).OnColorCoerceValue((Color)v)));
		void OnColorChanged(Color oldValue, Color newValue) { }
		/// <summary>
		/// The value goes in through ToDrawingColor and comes back through ToMediaColor, so the
		/// stored value is Source's round-tripped color, not necessarily the exact one set.
		/// </summary>
		object OnColorCoerceValue(Color value) {
			if(UpdateSourceProperty(() => Source.Color = value.ToDrawingColor()))
				return Source.Color.ToMediaColor();
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCommentOptionsColor")]
		public Color Color { get { return (Color)GetValue(DXRichEditCommentOptions.ColorProperty); } set { SetValue(DXRichEditCommentOptions.ColorProperty, value); } }
		#endregion
		#region #ShowAllAuthors
		public static readonly DependencyProperty ShowAllAuthorsProperty = DependencyProperty.Register("ShowAllAuthors", typeof(bool), typeof(DXRichEditCommentOptions), new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditCommentOptions)d).OnShowAllAuthorsChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditCommentOptions)d).OnShowAllAuthorsCoerceValue((bool)v)));
		void OnShowAllAuthorsChanged(bool oldValue, bool newValue) { }
		object OnShowAllAuthorsCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.ShowAllAuthors = value))
				return Source.ShowAllAuthors;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCommentOptionsShowAllAuthors")]
		public bool ShowAllAuthors { get { return (bool)GetValue(DXRichEditCommentOptions.ShowAllAuthorsProperty); } set { SetValue(DXRichEditCommentOptions.ShowAllAuthorsProperty, value); } }
		#endregion
		#region #Author
		public static readonly DependencyProperty AuthorProperty = DependencyProperty.Register("Author", typeof(string), typeof(DXRichEditCommentOptions), new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditCommentOptions)d).OnAuthorChanged((string)e.OldValue, (string)e.NewValue), (d, v) => ((DXRichEditCommentOptions)d).OnAuthorCoerceValue((string)v)));
		void OnAuthorChanged(string oldValue, string newValue) { }
		/// <summary>
		/// The string, null included, is assigned to Source.Author exactly as received.
		/// </summary>
		object OnAuthorCoerceValue(string value) {
			if(UpdateSourceProperty(() => Source.Author = value))
				return Source.Author;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCommentOptionsAuthor")]
		public string Author { get { return (string)GetValue(DXRichEditCommentOptions.AuthorProperty); } set { SetValue(DXRichEditCommentOptions.AuthorProperty, value); } }
		#endregion
		#region #HighlightCommentedRange
		public static readonly DependencyProperty HighlightCommentedRangeProperty = DependencyProperty.Register("HighlightCommentedRange", typeof(bool), typeof(DXRichEditCommentOptions), new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditCommentOptions)d).OnHighlightCommentedRangeChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditCommentOptions)d).OnHighlightCommentedRangeCoerceValue((bool)v)));
		void OnHighlightCommentedRangeChanged(bool oldValue, bool newValue) { }
		object OnHighlightCommentedRangeCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.HighlightCommentedRange = value))
				return Source.HighlightCommentedRange;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCommentOptionsHighlightCommentedRange")]
		public bool HighlightCommentedRange { get { return (bool)GetValue(DXRichEditCommentOptions.HighlightCommentedRangeProperty); } set { SetValue(DXRichEditCommentOptions.HighlightCommentedRangeProperty, value); } }
		#endregion
		/// <summary>
		/// Copies every local property into Source inside one BeginUpdate/EndUpdate pair.
		/// VisibleAuthors is skipped because it already belongs to Source.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.Visibility = Visibility;
			Source.Color = Color.ToDrawingColor();
			Source.ShowAllAuthors = ShowAllAuthors;
			Source.Author = Author;
			Source.HighlightCommentedRange = HighlightCommentedRange;
			Source.EndUpdate();
		}
		/// <summary>
		/// Works in the reverse direction: each Source value is stored through SetPropertyValue,
		/// with Color converted back to the WPF type.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(VisibilityProperty, Source.Visibility);
			SetPropertyValue(ColorProperty, Source.Color.ToMediaColor());
			SetPropertyValue(ShowAllAuthorsProperty, Source.ShowAllAuthors);
			SetPropertyValue(AuthorProperty, Source.Author);
			SetPropertyValue(HighlightCommentedRangeProperty, Source.HighlightCommentedRange);
		}
		/// <summary>
		/// Freezable creates clones through this method, so it must return this exact type or
		/// copies lose the comment properties.
		/// </summary>
		protected override System.Windows.Freezable CreateInstanceCore() {
			return new DXRichEditCommentOptions();
		}
	}
}
