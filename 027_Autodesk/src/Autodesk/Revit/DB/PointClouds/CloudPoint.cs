/*
 * A point-cloud point made of three floats and an int color, laid out in memory in field order; it
 * converts implicitly to XYZ, keeping the coordinates and dropping Color.
 */
using System.Runtime.InteropServices;

using Autodesk.Revit.Exceptions;

using Autodesk.Revit.DB;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.PointClouds
{
    [StructLayout(LayoutKind.Sequential)]
    public struct CloudPoint
    {
        public float X;
        public float Y;
        public float Z;
        public int Color;

        public CloudPoint(float x, float y, float z, int color)
        {
            X = x;
            Y = y;
            Z = z;
            Color = color;
        }

        public static implicit operator XYZ(CloudPoint cp)
        {
            return new XYZ(cp.X, cp.Y, cp.Z);
        }
    }
}
