/*
 * Selects the unit an angle is expressed in: radians or degrees.
 */
namespace Telmelia.Framework.Core.Math.Units
{
    public enum AngularMeasureUnits
    {
        Radian,
        Degree
    }
}
