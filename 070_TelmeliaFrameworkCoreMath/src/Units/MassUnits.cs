/*
 * Selects the unit a mass is expressed in: grams or pounds.
 */
namespace Telmelia.Framework.Core.Math.Units
{
    public enum MassUnits
    {
        Gram,
        Pound
    }
}
