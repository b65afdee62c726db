using System;
using System.Globalization;
using System.Drawing;

namespace PontoApp.Model.Helpers
{
    public static class ColorHelper
    {
        /// <summary>
        /// Convert html or css hexadecimal color to C# color
        /// </summary>
        /// <param name="hex">html/css hexadecimal color. It can be #fff, #ffffff or #ffffffff</param>
        public static Color FromHex(string hex)
        {
            byte a, r, g, b;
            FromHex(hex, out a, out r, out g, out b);
            return Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Convert html or css hexadecimal color to RGB colors
        /// </summary>
        /// <param name="hex">html/css hexadecimal color. It can be #fff, #ffffff or #ffffffff</param>
        public static void FromHex(string hex, out byte a, out byte r, out byte g, out byte b)
        {
            // A null hex throws inside ToRgbaHex before the null check. The check catches the
            // lengths ToRgbaHex rejects, and TryParse rejects non-hex digits; both raise
            // ArgumentException.
            hex = ToRgbaHex(hex);

            uint value;
            if (hex == null ||
                !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
            {
                throw new ArgumentException(
                    "Hexadecimal string is not in the correct format.", "hex");
            }

            // The parsed text is RRGGBBAA, so alpha is the low byte: "FF000080" gives a=0x80,
            // r=0xFF, g=0, b=0.
            a = (byte)value;
            r = (byte)(value >> 24);
            g = (byte)(value >> 16);
            b = (byte)(value >> 8);
        }

        private static string ToRgbaHex(string hex)
        {
            //Remove # if present
            hex = hex.StartsWith("#")? hex.Substring(1) : hex;

            //8 digit hex code
            if (hex.Length == 8)
            {
                return hex;
            }

            //6 digit hex code
            if (hex.Length == 6)
            {
                // Six digits get opaque alpha appended at the end, keeping RRGGBBAA order.
                return hex + "FF";
            }

            //Expand shorthand form (e.g. "03F") to full form (e.g. "0033FF")
            if (hex.Length < 3 || hex.Length > 4)
            {
                return null;
            }

            string a = char.ToString(hex[0]);
            string b = char.ToString(hex[1]);
            string c = char.ToString(hex[2]);
            // With three digits, alpha defaults to opaque: "03F" becomes "0033FFFF".
            string d = hex.Length == 3 ? "F" : char.ToString(hex[3]);

            return a + a + b + b + c + c + d + d;
        }
    }
}
