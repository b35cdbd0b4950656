
namespace Brimeto.SdeFramework.Interface
{
    /// <summary>
    /// Setters are internal, so code outside this assembly can read a point but never change its
    /// position or colour.
    /// </summary>
    public class CloudPoint
    {
        /// <summary>
        /// X coordinate
        /// </summary>
        public float X { get; internal set; }

        /// <summary>
        /// Y coordinate
        /// </summary>
        public float Y { get; internal set; }

        /// <summary>
        /// Z coordinate
        /// </summary>
        public float Z { get; internal set; }

        /// <summary>
        /// Color of point
        /// </summary>
        public SDEColor Color { get; internal set; }

    }
}
