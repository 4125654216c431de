// Stand-in for the separate loop filter tool: only the members this program calls.
using System;
using System.Globalization;

namespace LoopFilterTool.Classes
{
    /// <summary>
    /// Reads and writes numbers with an SI suffix, e.g. "4.7n" for 4.7e-9.
    /// </summary>
    public static class MetricDouble
    {
        /// <summary>
        /// The suffixes and their powers of ten, at the same index.
        /// </summary>
        private static readonly string suffixes = "fpnumkMG";
        private static readonly int[] exponents = { -15, -12, -9, -6, -3, 3, 6, 9 };

        /// <summary>
        /// Reads a number with an optional SI suffix, e.g. "25M" gives 25e6. Returns -1 when the
        /// text is not such a number.
        /// </summary>
        public static double GetNumericValue(string text)
        {
            double value;

            if (text == null)
            {
                return -1;
            }

            string number = text.Trim();
            int exponent = 0;
            int index = (number.Length > 0) ? suffixes.IndexOf(number[number.Length - 1]) : -1;
            if (index >= 0)
            {
                exponent = exponents[index];
                number = number.Substring(0, number.Length - 1);
            }

            // The suffix becomes an exponent, so the parse rounds once: "4.7n" reads as "4.7E-9".
            // A number with its own exponent and a suffix ("1e3k") fails here.
            if (exponent != 0)
            {
                number = number + "E" + exponent.ToString(CultureInfo.InvariantCulture);
            }

            if (!double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                || double.IsNaN(value) || double.IsInfinity(value))
            {
                return -1;
            }

            return value;
        }

        /// <summary>
        /// Writes a value with the SI suffix that leaves 1 to 999 before it, e.g. 4.7e-9 gives
        /// "4.7n". GetNumericValue reads the text back to the same value.
        /// </summary>
        public static string GetStringValue(double value)
        {
            if (value == 0)
            {
                return "0";
            }

            // Values from 1 to 999 get no suffix; others the largest power they reach, else "f".
            int index = -1;
            int exponent = 0;
            double magnitude = Math.Abs(value);
            if ((magnitude < 1) || (magnitude >= 1000))
            {
                index = 0;
                for (int i = 1; i < exponents.Length; i++)
                {
                    if (magnitude >= Math.Pow(10, exponents[i]))
                    {
                        index = i;
                    }
                }
                exponent = exponents[index];
            }

            string suffix = (index >= 0) ? suffixes[index].ToString() : "";
            double scaled = (exponent < 0) ? value * Math.Pow(10, -exponent) : value / Math.Pow(10, exponent);

            // The fewest digits that read back to the same value, e.g. "4.7n" rather than
            // "4.700000000000001n".
            for (int digits = 1; digits <= 17; digits++)
            {
                string text = scaled.ToString("G" + digits.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) + suffix;
                if (GetNumericValue(text) == value)
                {
                    return text;
                }
            }

            // Scaling lost the last bit (e.g. 649 * 1e-6), so no suffixed text matched: all 17
            // digits without a suffix, which read back. ("R" does not always round-trip here.)
            return value.ToString("G17", CultureInfo.InvariantCulture);
        }
    }
}
