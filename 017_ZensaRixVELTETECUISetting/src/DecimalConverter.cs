/*
 * WPF binding converter that shows a double or decimal as text and parses text back into a number.
 * Convert multiplies the value by UnitFactor, formats it with SignificantDigits and Digits, and
 * appends Unit. ConvertBack divides by the same factor, so the two directions undo each other.
 */
using ZensaRix.VELTETEC.Logic.SDK;

using System;
using System.Globalization;
using System.Windows.Data;

namespace ZensaRix.VELTETEC.UI.Setting
{
    public class DecimalConverter : IValueConverter
    {
        public int SignificantDigits { get; set; } = 4;
        public int? Digits { get; set; }
        public double UnitFactor { get; set; } = 1;
        public string Unit { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A zero UnitFactor is treated as 1, so Convert never scales a value to zero and
                // ConvertBack never divides by zero.
                var factor = UnitFactor != 0 ? UnitFactor : 1;
                // For example, with UnitFactor 1000 and Unit "mm", 1.5 is formatted from 1500 and
                // gets " mm" appended. Infinities are not scaled and become the ∞ signs. Any other
                // input, null included, shows "0".
                return value switch
                {
                    double doubleValue when double.IsPositiveInfinity(doubleValue) => "∞",
                    double doubleValue when double.IsNegativeInfinity(doubleValue) => "-∞",
                    double doubleValue => (doubleValue * factor).ToStringInvariant(SignificantDigits, Digits),
                    decimal decimalValue => ((double)decimalValue * factor).ToStringInvariant(SignificantDigits, Digits),
                    _ => "0",
                } + (!string.IsNullOrWhiteSpace(Unit) ? " " + Unit : string.Empty);
            }
            catch (Exception e)
            {
                // Any formatting error is written to debug output, and the binding gets null.
                System.Diagnostics.Debug.WriteLine(e);
                return default;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var rawValue = value is string s ? s.FirstDouble(',').ToString(CultureInfo.InvariantCulture) : value?.ToString();

            var factor = UnitFactor != 0 ? UnitFactor : 1;

            if (targetType == typeof(int))
                return (int)(rawValue.FirstInt() / factor);
            if (targetType == typeof(decimal) && decimal.TryParse(rawValue, NumberStyles.Any, CultureInfo.InvariantCulture, out var decimalValue))
                return (decimal)((double)decimalValue / factor);

            // Any other target type returns 0, and so does a decimal target whose text fails to
            // parse.
            if (targetType != typeof(double))
                return 0;

            return rawValue switch
            {
                "∞" => double.PositiveInfinity,
                "-∞" => double.NegativeInfinity,
                _ => rawValue.FirstDouble(',') / factor,
            };
        }
    }
}
