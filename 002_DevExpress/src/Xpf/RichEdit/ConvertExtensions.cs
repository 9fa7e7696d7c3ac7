/*
 * Converts colors between the WPF System.Windows.Media.Color and the GDI+ System.Drawing.Color
 * types through two extension methods. Going to a media color copies the four ARGB channels. Going
 * back first looks the media color up in a table that the static field initializer builds from the
 * named System.Drawing colors. A channel match returns that named color, and any other value
 * becomes an unnamed color with the same channels. The lookup matters because System.Drawing.Color
 * equality also compares the name, so Color.Red and Color.FromArgb(255, 255, 0, 0) are not equal
 * even though their channels are.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

using DevExpress.Data.Utils;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraRichEdit.Commands.Internal.Forms;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Export.OpenXml;
using DevExpress.XtraRichEdit.Import;
using DevExpress.XtraRichEdit.Import.OpenXml;
using DevExpress.XtraRichEdit.Mouse;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Layout.Engine;
using NFormattingMarksVisibility = DevExpress.XtraRichEdit.Model.FormattingMarkVisibility;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Fields;
using DevExpress.XtraRichEdit.Forms;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using Image = System.Drawing.Image;

namespace DevExpress.Xpf.RichEdit {
	public static class ConvertExtensions {
		/// <summary>
		/// Builds one entry per distinct ARGB value among Color.Empty, Color.Transparent and the
		/// named colors listed below. The order of the list decides which color wins when two share
		/// channels, because Add keeps the first one it sees.
		/// </summary>
		static Dictionary<System.Windows.Media.Color, System.Drawing.Color> CreateMediaColorToDrawingColorMap() {
			Dictionary<System.Windows.Media.Color, System.Drawing.Color> table = new Dictionary<System.Windows.Media.Color, System.Drawing.Color>();
			// Listed first so that a media color whose channels equal those of Color.Empty
			// converts back to Color.Empty itself, not to an unnamed color.
			Add(table, System.Drawing.Color.Empty);
			Add(table, System.Drawing.Color.Transparent);
			Add(table, System.Drawing.Color.AliceBlue);
			Add(table, System.Drawing.Color.AntiqueWhite);
			Add(table, System.Drawing.Color.Aqua);
			Add(table, System.Drawing.Color.Aquamarine);
			Add(table, System.Drawing.Color.Azure);
			Add(table, System.Drawing.Color.Beige);
			Add(table, System.Drawing.Color.Bisque);
			Add(table, System.Drawing.Color.Black);
			Add(table, System.Drawing.Color.BlanchedAlmond);
			Add(table, System.Drawing.Color.Blue);
			Add(table, System.Drawing.Color.BlueViolet);
			Add(table, System.Drawing.Color.Brown);
			Add(table, System.Drawing.Color.BurlyWood);
			Add(table, System.Drawing.Color.CadetBlue);
			Add(table, System.Drawing.Color.Chartreuse);
			Add(table, System.Drawing.Color.Chocolate);
			Add(table, System.Drawing.Color.Coral);
			Add(table, System.Drawing.Color.CornflowerBlue);
			Add(table, System.Drawing.Color.Cornsilk);
			Add(table, System.Drawing.Color.Crimson);
			// Cyan has the same ARGB value as Aqua, which is listed earlier, so Add skips it and
			// ToDrawingColor returns Aqua for that value.
			Add(table, System.Drawing.Color.Cyan);
			Add(table, System.Drawing.Color.DarkBlue);
			Add(table, System.Drawing.Color.DarkCyan);
			Add(table, System.Drawing.Color.DarkGoldenrod);
			Add(table, System.Drawing.Color.DarkGray);
			Add(table, System.Drawing.Color.DarkGreen);
			Add(table, System.Drawing.Color.DarkKhaki);
			Add(table, System.Drawing.Color.DarkMagenta);
			Add(table, System.Drawing.Color.DarkOliveGreen);
			Add(table, System.Drawing.Color.DarkOrange);
			Add(table, System.Drawing.Color.DarkOrchid);
			Add(table, System.Drawing.Color.DarkRed);
			Add(table, System.Drawing.Color.DarkSalmon);
			Add(table, System.Drawing.Color.DarkSeaGreen);
			Add(table, System.Drawing.Color.DarkSlateBlue);
			Add(table, System.Drawing.Color.DarkSlateGray);
			Add(table, System.Drawing.Color.DarkTurquoise);
			Add(table, System.Drawing.Color.DarkViolet);
			Add(table, System.Drawing.Color.DeepPink);
			Add(table, System.Drawing.Color.DeepSkyBlue);
			Add(table, System.Drawing.Color.DimGray);
			Add(table, System.Drawing.Color.DodgerBlue);
			Add(table, System.Drawing.Color.Firebrick);
			Add(table, System.Drawing.Color.FloralWhite);
			Add(table, System.Drawing.Color.ForestGreen);
			Add(table, System.Drawing.Color.Fuchsia);
			Add(table, System.Drawing.Color.Gainsboro);
			Add(table, System.Drawing.Color.GhostWhite);
			Add(table, System.Drawing.Color.Gold);
			Add(table, System.Drawing.Color.Goldenrod);
			Add(table, System.Drawing.Color.Gray);
			Add(table, System.Drawing.Color.Green);
			Add(table, System.Drawing.Color.GreenYellow);
			Add(table, System.Drawing.Color.Honeydew);
			Add(table, System.Drawing.Color.HotPink);
			Add(table, System.Drawing.Color.IndianRed);
			Add(table, System.Drawing.Color.Indigo);
			Add(table, System.Drawing.Color.Ivory);
			Add(table, System.Drawing.Color.Khaki);
			Add(table, System.Drawing.Color.Lavender);
			Add(table, System.Drawing.Color.LavenderBlush);
			Add(table, System.Drawing.Color.LawnGreen);
			Add(table, System.Drawing.Color.LemonChiffon);
			Add(table, System.Drawing.Color.LightBlue);
			Add(table, System.Drawing.Color.LightCoral);
			Add(table, System.Drawing.Color.LightCyan);
			Add(table, System.Drawing.Color.LightGoldenrodYellow);
			Add(table, System.Drawing.Color.LightGreen);
			Add(table, System.Drawing.Color.LightGray);
			Add(table, System.Drawing.Color.LightPink);
			Add(table, System.Drawing.Color.LightSalmon);
			Add(table, System.Drawing.Color.LightSeaGreen);
			Add(table, System.Drawing.Color.LightSkyBlue);
			Add(table, System.Drawing.Color.LightSlateGray);
			Add(table, System.Drawing.Color.LightSteelBlue);
			Add(table, System.Drawing.Color.LightYellow);
			Add(table, System.Drawing.Color.Lime);
			Add(table, System.Drawing.Color.LimeGreen);
			Add(table, System.Drawing.Color.Linen);
			// Magenta likewise shares Fuchsia's channels and is skipped, so Fuchsia is what comes
			// back.
			Add(table, System.Drawing.Color.Magenta);
			Add(table, System.Drawing.Color.Maroon);
			Add(table, System.Drawing.Color.MediumAquamarine);
			Add(table, System.Drawing.Color.MediumBlue);
			Add(table, System.Drawing.Color.MediumOrchid);
			Add(table, System.Drawing.Color.MediumPurple);
			Add(table, System.Drawing.Color.MediumSeaGreen);
			Add(table, System.Drawing.Color.MediumSlateBlue);
			Add(table, System.Drawing.Color.MediumSpringGreen);
			Add(table, System.Drawing.Color.MediumTurquoise);
			Add(table, System.Drawing.Color.MediumVioletRed);
			Add(table, System.Drawing.Color.MidnightBlue);
			Add(table, System.Drawing.Color.MintCream);
			Add(table, System.Drawing.Color.MistyRose);
			Add(table, System.Drawing.Color.Moccasin);
			Add(table, System.Drawing.Color.NavajoWhite);
			Add(table, System.Drawing.Color.Navy);
			Add(table, System.Drawing.Color.OldLace);
			Add(table, System.Drawing.Color.Olive);
			Add(table, System.Drawing.Color.OliveDrab);
			Add(table, System.Drawing.Color.Orange);
			Add(table, System.Drawing.Color.OrangeRed);
			Add(table, System.Drawing.Color.Orchid);
			Add(table, System.Drawing.Color.PaleGoldenrod);
			Add(table, System.Drawing.Color.PaleGreen);
			Add(table, System.Drawing.Color.PaleTurquoise);
			Add(table, System.Drawing.Color.PaleVioletRed);
			Add(table, System.Drawing.Color.PapayaWhip);
			Add(table, System.Drawing.Color.PeachPuff);
			Add(table, System.Drawing.Color.Peru);
			Add(table, System.Drawing.Color.Pink);
			Add(table, System.Drawing.Color.Plum);
			Add(table, System.Drawing.Color.PowderBlue);
			Add(table, System.Drawing.Color.Purple);
			Add(table, System.Drawing.Color.Red);
			Add(table, System.Drawing.Color.RosyBrown);
			Add(table, System.Drawing.Color.RoyalBlue);
			Add(table, System.Drawing.Color.SaddleBrown);
			Add(table, System.Drawing.Color.Salmon);
			Add(table, System.Drawing.Color.SandyBrown);
			Add(table, System.Drawing.Color.SeaGreen);
			Add(table, System.Drawing.Color.SeaShell);
			Add(table, System.Drawing.Color.Sienna);
			Add(table, System.Drawing.Color.Silver);
			Add(table, System.Drawing.Color.SkyBlue);
			Add(table, System.Drawing.Color.SlateBlue);
			Add(table, System.Drawing.Color.SlateGray);
			Add(table, System.Drawing.Color.Snow);
			Add(table, System.Drawing.Color.SpringGreen);
			Add(table, System.Drawing.Color.SteelBlue);
			Add(table, System.Drawing.Color.Tan);
			Add(table, System.Drawing.Color.Teal);
			Add(table, System.Drawing.Color.Thistle);
			Add(table, System.Drawing.Color.Tomato);
			Add(table, System.Drawing.Color.Turquoise);
			Add(table, System.Drawing.Color.Violet);
			Add(table, System.Drawing.Color.Wheat);
			Add(table, System.Drawing.Color.White);
			Add(table, System.Drawing.Color.WhiteSmoke);
			Add(table, System.Drawing.Color.Yellow);
			Add(table, System.Drawing.Color.YellowGreen);
			return table;
		}
		/// <summary>
		/// Keys each entry by the converted media color. The ContainsKey check turns a later color
		/// with the same channels into a no-op; without it, Dictionary.Add would throw
		/// ArgumentException on the duplicate key and the static initializer would fail.
		/// </summary>
		static void Add(Dictionary<System.Windows.Media.Color, System.Drawing.Color> table, System.Drawing.Color color) {
			System.Windows.Media.Color mediaColor = ConvertToMediaColor(color);
			if(!table.ContainsKey(mediaColor))
				table.Add(mediaColor, color);
		}
		/// <summary>
		/// Filled once by CreateMediaColorToDrawingColorMap during static initialization and only
		/// read afterwards, by ToDrawingColor.
		/// </summary>
		static Dictionary<System.Windows.Media.Color, System.Drawing.Color> mediaColorToDrawingColorMap = CreateMediaColorToDrawingColorMap();
		/// <summary>
		/// Returns the named color from the table when the channels match one. For example, media
		/// color (A 255, R 255, G 0, B 0) gives Color.Red. A value such as (255, 1, 2, 3) is not in
		/// the table, so it goes to ConvertToDrawingColor and comes back as an unnamed color with
		/// those channels.
		/// </summary>
		public static System.Drawing.Color ToDrawingColor(this System.Windows.Media.Color color) {
			System.Drawing.Color drawingColor;
			if(!mediaColorToDrawingColorMap.TryGetValue(color, out drawingColor))
				drawingColor = ConvertToDrawingColor(color);
			return drawingColor;
		}
		/// <summary>
		/// Copies only the channels, so the name of a System.Drawing color is lost here;
		/// ToDrawingColor restores it only for colors that are in the table.
		/// </summary>
		public static System.Windows.Media.Color ToMediaColor(this System.Drawing.Color color) {
			return ConvertToMediaColor(color);
		}
		/// <summary>
		/// Shared by ToMediaColor and by Add when the table is built, so the table keys are exactly
		/// what ToMediaColor produces for the named colors.
		/// </summary>
		static System.Windows.Media.Color ConvertToMediaColor(System.Drawing.Color color) {
			return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
		}
		/// <summary>
		/// Fallback for media colors missing from the table; the result is built from the ARGB
		/// channels alone and carries no color name.
		/// </summary>
		static System.Drawing.Color ConvertToDrawingColor(System.Windows.Media.Color color) {
			return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
		}
	}
}
