using System.Globalization;

namespace QUAVADOR.DotNetUtils.Extend
{
    public static class StringExtend
    {
        /// <summary>
        /// Text that is not a whole number, or is null, gives 0.
        /// </summary>
        public static int ToInt(this string str)
        {
            return int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : 0;
        }

        /// <summary>
        /// Reads "." as the decimal point. Text that is not a number, or is null, gives 0.
        /// </summary>
        public static double ToDouble(this string str)
        {
            return double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;
        }
    }
}
