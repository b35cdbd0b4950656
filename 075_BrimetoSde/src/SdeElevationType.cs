/*
 * Choice of elevation statistic, ordered 0 to 5 from minimum to maximum.
 */
namespace Brimeto.Sde
{
    public enum SdeElevationType : long
    {
        Minimum = 0,
        LowAverage = 1,
        Average = 2,
        Median = 3,
        HighAverage = 4,
        Maximum = 5
    }
}
