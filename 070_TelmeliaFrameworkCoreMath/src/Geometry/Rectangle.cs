/*
 * A rectangle given by two corner points and a pivot, with its sizes taken from the corners' X and
 * Y.
 */
using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Rectangle
    {
        public Point3D P0 { get; set; }
        public Point3D P1 { get; set; }
        public IPivotNormal Pivot { get; set; }

        public Rectangle(Point3D p0, Point3D p1, IPivotNormal pivot)
        {
            P0 = p0;
            P1 = p1;
            Pivot = pivot;
        }

        public override bool Equals(object obj)
        {
            Rectangle rect = obj as Rectangle;
            if (rect == null)
            {
                return false;
            }
            return Pivot.Equals(rect.Pivot) && P0.Equals(rect.P0) && P1.Equals(rect.P1);
        }

        /// <summary>
        /// Signed differences: P0 (1,1,0) and P1 (4,3,0) give width 3 and height 2, and swapping
        /// the corners gives negative sizes.
        /// </summary>
        public double Width
        {
            get { return P1.X - P0.X; }
        }

        public double Height
        {
            get { return P1.Y - P0.Y; }
        }
    }
}
