using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace ZensaRix.VELTETEC.UI.SDK.Converter
{
    /// <summary>
    /// {conv:Decimal}: a number to a double for sizes and back; what is no number gives null.
    /// </summary>
    public class DecimalExtension : MarkupExtension, IValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider) => this;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => ToDouble(value, culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => ToDouble(value, culture);

        private static object ToDouble(object value, CultureInfo culture)
        {
            if (value is IConvertible convertible && !(value is string))
                return convertible.ToDouble(culture);
            return double.TryParse(value as string, NumberStyles.Float, culture, out var number) ? (object)number : null;
        }
    }
}
