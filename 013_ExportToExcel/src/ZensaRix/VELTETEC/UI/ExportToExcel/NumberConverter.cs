/*
 * Shows positive double values as invariant-culture text and any other value as an empty string.
 * It converts one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ZensaRix.VELTETEC.UI.ExportToExcel;

/// <summary>
///     Klasa przekształtuje wartość do zadanego formatu.
/// </summary>
public class NumberConverter: IValueConverter
{
    #region IValueConverter Members

    public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
    {
        // A boxed 2.5 becomes "2.5" even under a comma-decimal culture, while 0, negatives, null
        // or a boxed int all give an empty string.
        return value is double && (double) value > 0 ? ((double) value).ToString( CultureInfo.InvariantCulture ) : string.Empty;
    }

    public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
    {
        throw new NotSupportedException();
    }

    #endregion
}
