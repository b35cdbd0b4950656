namespace Telmelia.BIM.Revit.Core.Units
{
    /// <summary>
    /// The CAD host keeps lengths in feet; the design program in millimetres.
    /// </summary>
    public static class UnitConverter
    {
        public const double MillimetersPerFoot = 304.8;

        public static double FeetToMillimeter(double feet)
        {
            return feet * MillimetersPerFoot;
        }
    }
}
