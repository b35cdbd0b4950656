/*
 * Selects the unit a length is expressed in: millimeters, inches or feet.
 */
namespace Telmelia.Framework.Core.Math.Units
{
    public enum LengthUnits
    {
        Millimeter,
        Inch,
        Feet
    }
}
