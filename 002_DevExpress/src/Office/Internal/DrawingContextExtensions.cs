/*
 * Draws text rotated by an angle about a point, placed by a chosen horizontal and vertical
 * alignment. Three transforms are pushed around one DrawText call. The text is first centred on
 * the rotation point, then rotated, then moved so that its rotated bounding box sits against the
 * origin as the alignments ask.
 */
using System.Windows;
using System.Windows.Media;
#pragma warning disable 1591
namespace DevExpress.Office.Internal {
	#region DrawingContextExtensions
	public static class DrawingContextExtensions {
		public static void DrawRotatedString(
			this DrawingContext drawing_context,
			FormattedText formatted_text,
			Point origin,
			double angle,
			VerticalAlignment valign,
			TextAlignment halign
			) {
			// The leading overhang is taken off the width, so centring uses the visible ink width.
			double width = formatted_text.Width - formatted_text.OverhangLeading;
			double height = formatted_text.Height;

			var rotate_transform = new RotateTransform(angle);

			// Find the bounds

			var bounds_start = new Rect(0, 0, width, height);
			if(formatted_text.TextAlignment == TextAlignment.Center)
				bounds_start.X -= width / 2;
			else if(formatted_text.TextAlignment == TextAlignment.Right)
				bounds_start.X -= width;

			// Only the Width and Height of these rotated bounds are used later, so the X shift
			// above does not change the result. For example, a 100 by 20 box rotated 90 degrees
			// gives bounds of 20 by 100.
			var bounds = rotate_transform.TransformBounds(bounds_start);

			// Determine how to move the center of rotation to the desired origin

			var x = origin.X;
			var y = origin.Y;

			var final_transform = new TranslateTransform(x, y);

			// With the 20 by 100 bounds, Left alignment adds 10 to X and Top alignment adds 50 to
			// Y. The rotated text then starts at origin.X and hangs down from origin.Y.
			if(halign == TextAlignment.Left)
				final_transform.X += bounds.Width / 2;
			else if(halign == TextAlignment.Right)
				final_transform.X -= bounds.Width / 2;

			if(valign == VerticalAlignment.Top)
				final_transform.Y += bounds.Height / 2;
			else if(valign == VerticalAlignment.Bottom)
				final_transform.Y -= bounds.Height / 2;

			// Apply translation and the original offset

			var text_transform = new TranslateTransform();
			// The offsets depend on where each TextAlignment lays text relative to the draw point.
			// Each one shifts the text's centre onto the rotation point.
			text_transform.Y = -height / 2;
			if(formatted_text.TextAlignment == TextAlignment.Left || formatted_text.TextAlignment == TextAlignment.Justify)
				text_transform.X = -width / 2;
			else if(formatted_text.TextAlignment == TextAlignment.Right)
				text_transform.X = width / 2;
			else
				text_transform.X = 0;


			// Pushed transforms nest, so the text is offset first, then rotated, then translated.
			// The order matters.
			drawing_context.PushTransform(final_transform);
			drawing_context.PushTransform(rotate_transform);

			drawing_context.PushTransform(text_transform);

			try {
				drawing_context.DrawText(formatted_text, new Point(0, 0));
			}
			finally {
				// Three pops match the three pushes. The finally block restores the context's
				// transform stack even if DrawText throws.
				drawing_context.Pop();
				drawing_context.Pop();
				drawing_context.Pop();
			}
		}
	}
	#endregion
}
