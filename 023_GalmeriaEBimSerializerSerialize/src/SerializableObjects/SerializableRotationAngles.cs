/*
 * Holds rotation angles about the X, Y and Z axes as plain doubles in degrees, with no range
 * check, so 370 or -90 is stored as given.
 */
namespace Galmeria.EBimSerializer.Serialize.SerializableObjects
{
    public sealed class SerializableRotationAngles
    {
        public SerializableRotationAngles(double xAxisRotationAngleInDegrees, double yAxisRotationAngleInDegrees,
            double zAxisRotationAngleInDegrees)
        {
            XAxisRotationAngleInDegrees = xAxisRotationAngleInDegrees;
            YAxisRotationAngleInDegrees = yAxisRotationAngleInDegrees;
            ZAxisRotationAngleInDegrees = zAxisRotationAngleInDegrees;
        }

        /// <summary>
        /// The properties are declared Z, Y, X while the constructor takes X, Y, Z; names, not
        /// position, tie each parameter to its property.
        /// </summary>
        public double ZAxisRotationAngleInDegrees { get; }
        public double YAxisRotationAngleInDegrees { get; }
        public double XAxisRotationAngleInDegrees { get; }
    }
}
