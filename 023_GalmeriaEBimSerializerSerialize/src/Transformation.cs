/*
 * Holds three axis vectors exactly as given, with no null checks; Connector and Element each carry
 * one.
 */
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize
{
    public sealed class Transformation
    {
        public Transformation(Vector3D axisX, Vector3D axisY, Vector3D axisZ)
        {
            AxisX = axisX;
            AxisY = axisY;
            AxisZ = axisZ;
        }

        public Vector3D AxisX { get; }
        public Vector3D AxisY { get; }
        public Vector3D AxisZ { get; }
    }
}
