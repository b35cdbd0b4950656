/*
 * Immutable record of a drainage setup: a colour plus three id/text pairs for cap, type and
 * mullion type.
 */
namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class Drainage
    {
        /// <summary>
        /// The constructor only assigns its arguments and checks none of them. The colour and the
        /// strings may be null, and the byte ids take any value from 0 to 255.
        /// </summary>
        public Drainage(ElementColor color, byte drainageCapId, string drainageCap, byte drainageTypeId, string drainageType, byte drainageMullionTypeId, string drainageMullionType)
        {
            Color = color;
            DrainageCap = drainageCap;
            DrainageCapId = drainageCapId;
            DrainageType = drainageType;
            DrainageTypeId = drainageTypeId;
            DrainageMullionType = drainageMullionType;
            DrainageMullionTypeId = drainageMullionTypeId;
        }

        public ElementColor Color { get; }
        
        public string DrainageCap { get; }

        public byte DrainageCapId { get; }

        public string DrainageType { get; }

        public byte DrainageTypeId { get; }

        public string DrainageMullionType { get; }

        public byte DrainageMullionTypeId { get; }
    }
}
