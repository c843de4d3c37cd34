/*
 * Exposes System.Drawing color handling to script code as instance members. It converts between A,
 * R, G, B components, packed 32-bit ARGB integers, Color values and HTML color strings, and offers
 * one read-only property per named color that returns the matching Color static. No state is kept,
 * so one instance serves any number of calls in any order. Integers come from Color.ToArgb, which
 * packs alpha into the top byte, so every fully opaque color is a negative int.
 */
using System.Drawing;

namespace Com.SelveDex.Common.Scripts
{
	public class JSColor
	{
		public JSColor() 
		{}

		// Color structure's static methods.

		public int ToInt(int r, int g, int b)
		{
			// Alpha is fixed at 255; any component outside 0 to 255 makes FromArgb throw
			// ArgumentException. Example: ToInt(255, 0, 0) packs 0xFFFF0000, which is returned as
			// -65536.
			return Color.FromArgb(r, g, b).ToArgb();
		}

		public int ToInt(int a, int r, int g, int b)
		{
			// Example: ToInt(128, 255, 0, 0) packs 0x80FF0000, which as a signed int is
			// -2130771968.
			return Color.FromArgb(a, r, g, b).ToArgb();
		}

		public Color ToColor(int a, int r, int g, int b)
		{
			// The result is unnamed even when its values match a named color, and Color equality
			// compares name state too, so ToColor(255, 255, 0, 0) does not equal Red; comparing
			// ToInt values avoids that.
			return Color.FromArgb(a, r, g, b);
		}

		public Color ToColor(int argb)
		{
			// All 32 bits are used, alpha included: ToColor(16711680), which is 0x00FF0000, gives
			// red with alpha 0, that is fully transparent. Ints produced by ToInt round-trip, but
			// a bare RGB int without the alpha byte does not.
			return Color.FromArgb(argb);
		}

		public int ToInt(Color c)
		{
			// For named colors this returns their ARGB value; for example, ToInt(Black) is
			// -16777216 (0xFF000000) and ToInt(White) is -1.
			return c.ToArgb();
		}

		public string ToHtml(Color c)
		{
			// Named colors come back as their name, such as "Red"; other colors come back as
			// "#RRGGBB" hex with alpha dropped, so a half-transparent color loses its transparency
			// in the string.
			return ColorTranslator.ToHtml(c);
		}

		public Color FromHtmlToColor(string htmlColor)
		{
			// Accepts "#RRGGBB", the short "#RGB" form with each digit doubled, and color names;
			// unreadable text throws. Hex input always gives alpha 255.
			return ColorTranslator.FromHtml(htmlColor);
		}

		public int FromHtmlToInt(string htmlColor)
		{
			// Example: FromHtmlToInt("#FF0000") returns -65536, the same as ToInt(255, 0, 0).
			return ColorTranslator.FromHtml(htmlColor).ToArgb();
		}

		// Color structure's static properties

		public Color AliceBlue
		{
			get
			{
				// Each getter from here on returns a copy of the Color struct, so a script cannot
				// alter the shared named value; the copy stays a named color, which ToHtml prints
				// by name.
				return Color.AliceBlue;
			}
		}

		public Color AntiqueWhite
		{
			get
			{
				return Color.AntiqueWhite;
			}
		}

		public Color Aqua
		{
			get
			{
				// Aqua and Cyan carry the same ARGB value, 0xFF00FFFF, so their ToInt results
				// match even though their names differ.
				return Color.Aqua;
			}
		}

		public Color Aquamarine
		{
			get
			{
				return Color.Aquamarine;
			}
		}

		public Color Azure
		{
			get
			{
				return Color.Azure;
			}
		}

		public Color Beige
		{
			get
			{
				return Color.Beige;
			}
		}

		public Color Bisque
		{
			get
			{
				return Color.Bisque;
			}
		}

		public Color Black
		{
			get
			{
				// Black packs to 0xFF000000; its ToHtml string is "Black", not "#000000".
				return Color.Black;
			}
		}

		public Color BlanchedAlmond
		{
			get
			{
				return Color.BlanchedAlmond;
			}
		}

		public Color Blue
		{
			get
			{
				return Color.Blue;
			}
		}

		public Color BlueViolet
		{
			get
			{
				return Color.BlueViolet;
			}
		}

		public Color Brown
		{
			get
			{
				return Color.Brown;
			}
		}

		public Color BurlyWood
		{
			get
			{
				return Color.BurlyWood;
			}
		}

		public Color CadetBlue
		{
			get
			{
				return Color.CadetBlue;
			}
		}

		public Color Coral
		{
			get
			{
				return Color.Coral;
			}
		}

		public Color CornflowerBlue
		{
			get
			{
				return Color.CornflowerBlue;
			}
		}

		public Color Cornsilk
		{
			get
			{
				return Color.Cornsilk;
			}
		}

		public Color Crimson
		{
			get
			{
				return Color.Crimson;
			}
		}

		public Color Cyan
		{
			get
			{
				// Same ARGB value as Aqua.
				return Color.Cyan;
			}
		}

		public Color DarkBlue
		{
			get
			{
				return Color.DarkBlue;
			}
		}

		public Color DarkCyan
		{
			get
			{
				return Color.DarkCyan;
			}
		}

		public Color DarkGoldenrod
		{
			get
			{
				return Color.DarkGoldenrod;
			}
		}

		public Color DarkGray
		{
			get
			{
				// DarkGray, 0xFFA9A9A9, is lighter than Gray, 0xFF808080.
				return Color.DarkGray;
			}
		}

		public Color DarkGreen
		{
			get
			{
				return Color.DarkGreen;
			}
		}

		public Color DarkKhaki
		{
			get
			{
				return Color.DarkKhaki;
			}
		}

		public Color DarkMagenta
		{
			get
			{
				return Color.DarkMagenta;
			}
		}

		public Color DarkOliveGreen
		{
			get
			{
				return Color.DarkOliveGreen;
			}
		}

		public Color DarkOrange
		{
			get
			{
				return Color.DarkOrange;
			}
		}

		public Color DarkOrchid
		{
			get
			{
				return Color.DarkOrchid;
			}
		}

		public Color DarkRed
		{
			get
			{
				return Color.DarkRed;
			}
		}

		public Color DarkSalmon
		{
			get
			{
				return Color.DarkSalmon;
			}
		}

		public Color DarkSeaGreen
		{
			get
			{
				return Color.DarkSeaGreen;
			}
		}

		public Color DarkSlateBlue
		{
			get
			{
				return Color.DarkSlateBlue;
			}
		}

		public Color DarkSlateGray
		{
			get
			{
				return Color.DarkSlateGray;
			}
		}

		public Color DarkTurquoise
		{
			get
			{
				return Color.DarkTurquoise;
			}
		}

		public Color DarkViolet
		{
			get
			{
				return Color.DarkViolet;
			}
		}

		public Color DeepPink
		{
			get
			{
				return Color.DeepPink;
			}
		}

		public Color DeepSkyBlue
		{
			get
			{
				return Color.DeepSkyBlue;
			}
		}

		public Color DimGray
		{
			get
			{
				return Color.DimGray;
			}
		}

		public Color DodgerBlue
		{
			get
			{
				return Color.DodgerBlue;
			}
		}

		public Color Firebrick
		{
			get
			{
				return Color.Firebrick;
			}
		}

		public Color FloralWhite
		{
			get
			{
				return Color.FloralWhite;
			}
		}

		public Color ForestGreen
		{
			get
			{
				return Color.ForestGreen;
			}
		}

		public Color Fuchsia
		{
			get
			{
				// Fuchsia and Magenta share the ARGB value 0xFFFF00FF.
				return Color.Fuchsia;
			}
		}

		public Color Gainsboro
		{
			get
			{
				return Color.Gainsboro;
			}
		}

		public Color GhostWhite
		{
			get
			{
				return Color.GhostWhite;
			}
		}

		public Color Gold
		{
			get
			{
				return Color.Gold;
			}
		}

		public Color Goldenrod
		{
			get
			{
				return Color.Goldenrod;
			}
		}

		public Color Gray
		{
			get
			{
				return Color.Gray;
			}
		}

		public Color Green
		{
			get
			{
				// Green is 0xFF008000, half intensity; the full-intensity green is Lime,
				// 0xFF00FF00.
				return Color.Green;
			}
		}

		public Color GreenYellow
		{
			get
			{
				return Color.GreenYellow;
			}
		}

		public Color Honeydew
		{
			get
			{
				return Color.Honeydew;
			}
		}

		public Color HotPink
		{
			get
			{
				return Color.HotPink;
			}
		}

		public Color Chartreuse
		{
			get
			{
				// Chartreuse and Chocolate sit after HotPink in this list; the placement has no
				// effect, since each property is reached by name.
				return Color.Chartreuse;
			}
		}

		public Color Chocolate
		{
			get
			{
				return Color.Chocolate;
			}
		}

		public Color IndianRed
		{
			get
			{
				return Color.IndianRed;
			}
		}

		public Color Indigo
		{
			get
			{
				return Color.Indigo;
			}
		}

		public Color Ivory
		{
			get
			{
				return Color.Ivory;
			}
		}

		public Color Khaki
		{
			get
			{
				return Color.Khaki;
			}
		}

		public Color Lavender
		{
			get
			{
				return Color.Lavender;
			}
		}

		public Color LavenderBlush
		{
			get
			{
				return Color.LavenderBlush;
			}
		}

		public Color LawnGreen
		{
			get
			{
				return Color.LawnGreen;
			}
		}

		public Color LemonChiffon
		{
			get
			{
				return Color.LemonChiffon;
			}
		}

		public Color LightBlue
		{
			get
			{
				return Color.LightBlue;
			}
		}

		public Color LightCoral
		{
			get
			{
				return Color.LightCoral;
			}
		}

		public Color LightCyan
		{
			get
			{
				return Color.LightCyan;
			}
		}

		public Color LightGoldenrodYellow
		{
			get
			{
				return Color.LightGoldenrodYellow;
			}
		}

		public Color LightGray
		{
			get
			{
				// ToHtml prints this color as "LightGrey", a spelling FromHtml also accepts.
				return Color.LightGray;
			}
		}

		public Color LightGreen
		{
			get
			{
				return Color.LightGreen;
			}
		}

		public Color LightPink
		{
			get
			{
				return Color.LightPink;
			}
		}

		public Color LightSalmon
		{
			get
			{
				return Color.LightSalmon;
			}
		}

		public Color LightSeaGreen
		{
			get
			{
				return Color.LightSeaGreen;
			}
		}

		public Color LightSkyBlue
		{
			get
			{
				return Color.LightSkyBlue;
			}
		}

		public Color LightSlateGray
		{
			get
			{
				return Color.LightSlateGray;
			}
		}

		public Color LightSteelBlue
		{
			get
			{
				return Color.LightSteelBlue;
			}
		}

		public Color LightYellow
		{
			get
			{
				return Color.LightYellow;
			}
		}

		public Color Lime
		{
			get
			{
				return Color.Lime;
			}
		}

		public Color LimeGreen
		{
			get
			{
				return Color.LimeGreen;
			}
		}

		public Color Linen
		{
			get
			{
				return Color.Linen;
			}
		}

		public Color Magenta
		{
			get
			{
				return Color.Magenta;
			}
		}

		public Color Maroon
		{
			get
			{
				// Maroon is 0xFF800000, half-intensity red.
				return Color.Maroon;
			}
		}

		public Color MediumAquamarine
		{
			get
			{
				return Color.MediumAquamarine;
			}
		}

		public Color MediumBlue
		{
			get
			{
				return Color.MediumBlue;
			}
		}

		public Color MediumOrchid
		{
			get
			{
				return Color.MediumOrchid;
			}
		}

		public Color MediumPurple
		{
			get
			{
				return Color.MediumPurple;
			}
		}

		public Color MediumSeaGreen
		{
			get
			{
				return Color.MediumSeaGreen;
			}
		}

		public Color MediumSlateBlue
		{
			get
			{
				return Color.MediumSlateBlue;
			}
		}

		public Color MediumSpringGreen
		{
			get
			{
				return Color.MediumSpringGreen;
			}
		}

		public Color MediumTurquoise
		{
			get
			{
				return Color.MediumTurquoise;
			}
		}

		public Color MediumVioletRed
		{
			get
			{
				return Color.MediumVioletRed;
			}
		}

		public Color MidnightBlue
		{
			get
			{
				return Color.MidnightBlue;
			}
		}

		public Color MintCream
		{
			get
			{
				return Color.MintCream;
			}
		}

		public Color MistyRose
		{
			get
			{
				return Color.MistyRose;
			}
		}

		public Color Moccasin
		{
			get
			{
				return Color.Moccasin;
			}
		}

		public Color NavajoWhite
		{
			get
			{
				return Color.NavajoWhite;
			}
		}

		public Color Navy
		{
			get
			{
				// Navy is 0xFF000080, equal to ToInt(0, 0, 128).
				return Color.Navy;
			}
		}

		public Color OldLace
		{
			get
			{
				return Color.OldLace;
			}
		}

		public Color Olive
		{
			get
			{
				return Color.Olive;
			}
		}

		public Color OliveDrab
		{
			get
			{
				return Color.OliveDrab;
			}
		}

		public Color Orange
		{
			get
			{
				return Color.Orange;
			}
		}

		public Color OrangeRed
		{
			get
			{
				return Color.OrangeRed;
			}
		}

		public Color Orchid
		{
			get
			{
				return Color.Orchid;
			}
		}

		public Color PaleGoldenrod
		{
			get
			{
				return Color.PaleGoldenrod;
			}
		}

		public Color PaleGreen
		{
			get
			{
				return Color.PaleGreen;
			}
		}

		public Color PaleTurquoise
		{
			get
			{
				return Color.PaleTurquoise;
			}
		}

		public Color PaleVioletRed
		{
			get
			{
				return Color.PaleVioletRed;
			}
		}

		public Color PapayaWhip
		{
			get
			{
				return Color.PapayaWhip;
			}
		}

		public Color PeachPuff
		{
			get
			{
				return Color.PeachPuff;
			}
		}

		public Color Peru
		{
			get
			{
				return Color.Peru;
			}
		}

		public Color Pink
		{
			get
			{
				return Color.Pink;
			}
		}

		public Color Plum
		{
			get
			{
				return Color.Plum;
			}
		}

		public Color PowderBlue
		{
			get
			{
				return Color.PowderBlue;
			}
		}

		public Color Purple
		{
			get
			{
				return Color.Purple;
			}
		}

		public Color Red
		{
			get
			{
				// Red is 0xFFFF0000, the value that ToInt(255, 0, 0) and FromHtmlToInt("#FF0000")
				// also return.
				return Color.Red;
			}
		}

		public Color RosyBrown
		{
			get
			{
				return Color.RosyBrown;
			}
		}

		public Color RoyalBlue
		{
			get
			{
				return Color.RoyalBlue;
			}
		}

		public Color SaddleBrown
		{
			get
			{
				return Color.SaddleBrown;
			}
		}

		public Color Salmon
		{
			get
			{
				return Color.Salmon;
			}
		}

		public Color SandyBrown
		{
			get
			{
				return Color.SandyBrown;
			}
		}

		public Color SeaGreen
		{
			get
			{
				return Color.SeaGreen;
			}
		}

		public Color SeaShell
		{
			get
			{
				return Color.SeaShell;
			}
		}

		public Color Sienna
		{
			get
			{
				return Color.Sienna;
			}
		}

		public Color Silver
		{
			get
			{
				// Silver is 0xFFC0C0C0, lighter than both Gray and DarkGray.
				return Color.Silver;
			}
		}

		public Color SkyBlue
		{
			get
			{
				return Color.SkyBlue;
			}
		}

		public Color SlateBlue
		{
			get
			{
				return Color.SlateBlue;
			}
		}

		public Color SlateGray
		{
			get
			{
				return Color.SlateGray;
			}
		}

		public Color Snow
		{
			get
			{
				return Color.Snow;
			}
		}

		public Color SpringGreen
		{
			get
			{
				return Color.SpringGreen;
			}
		}

		public Color SteelBlue
		{
			get
			{
				return Color.SteelBlue;
			}
		}

		public Color Tan
		{
			get
			{
				return Color.Tan;
			}
		}

		public Color Teal
		{
			get
			{
				return Color.Teal;
			}
		}

		public Color Thistle
		{
			get
			{
				return Color.Thistle;
			}
		}

		public Color Tomato
		{
			get
			{
				return Color.Tomato;
			}
		}

		public Color Transparent
		{
			get
			{
				// Transparent has alpha 0 with white components, so ToInt(Transparent) is 16777215
				// (0x00FFFFFF), the only non-negative ToInt among these properties.
				return Color.Transparent;
			}
		}

		public Color Turquoise
		{
			get
			{
				return Color.Turquoise;
			}
		}

		public Color Violet
		{
			get
			{
				return Color.Violet;
			}
		}

		public Color Wheat
		{
			get
			{
				return Color.Wheat;
			}
		}

		public Color White
		{
			get
			{
				return Color.White;
			}
		}

		public Color WhiteSmoke
		{
			get
			{
				return Color.WhiteSmoke;
			}
		}

		public Color Yellow
		{
			get
			{
				return Color.Yellow;
			}
		}

		public Color YellowGreen
		{
			get
			{
				return Color.YellowGreen;
			}
		}
	}
}
