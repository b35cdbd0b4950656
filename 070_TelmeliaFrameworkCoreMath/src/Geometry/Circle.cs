/*
 * Holds a circle as centre point, normal vector and radius; the constructor stores them as given,
 * without checking radius sign or normal length, and all stay settable.
 */
using Telmelia.Framework.Core.Math.Tensors;
using System;
using System.Runtime.Serialization;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Circle
    {
        public Circle(Point3D midPoint, Vector3D normal, double radius)
        {
            MidPoint = midPoint;
            Normal = normal;
            Radius = radius;
        }

        [DataMember]
        public Point3D MidPoint { get; set; }

        [DataMember]
        public double Radius { get; set; }

        [DataMember]
        public Vector3D Normal { get; set; }
    }
}
