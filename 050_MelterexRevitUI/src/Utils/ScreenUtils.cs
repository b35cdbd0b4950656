/*
 * Multiplies the primary screen's width or height, in WPF device-independent units, by a factor;
 * for example, 0.5 on a 1920-wide screen gives 960.
 */
using System.Windows;

namespace Melterex.Revit.UI.Utils
{
    public static class ScreenUtils
    {
        public static double GetScaledWidth(double factor)
        {
            return SystemParameters.PrimaryScreenWidth * factor;
        }

        public static double GetScaledHeight(double factor)
        {
            return SystemParameters.PrimaryScreenHeight * factor;
        }
    }
}
