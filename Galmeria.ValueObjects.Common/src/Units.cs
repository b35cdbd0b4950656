namespace Galmeria.ValueObjects.Common
{
    internal static class Units
    {
        internal const double MmInM = 1000d;
    }
}
