namespace Telmelia.BIM.Revit.Elevation.Model.Extensions
{
    /// <summary>
    /// The model keeps lengths in millimetres; the CAD host hands over feet.
    /// </summary>
    public static class LengthExtensions
    {
        public static double FeetToMillimeter(this double feet)
        {
            return Core.Units.UnitConverter.FeetToMillimeter(feet);
        }
    }
}
