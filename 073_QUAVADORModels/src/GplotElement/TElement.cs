/*
 * Defines 2D plot elements (lines, text boxes and vertices) that share an Id, a free RefData
 * payload and a Name. Each element reports its bounding box through the virtual GetRect. The base
 * returns Rect.Empty, so an element that does not override it has no area. Each subclass builds
 * its box from its own geometry.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace QUAVADOR.Models.GplotElement
{
    public class TElement
    {
        /// <summary>
        /// The setter is internal, so code outside this assembly can read Id but cannot assign it.
        /// </summary>
        public int Id { get; internal set; }
        public object RefData { get; set; }
        public string Name { get; set; }

        public virtual Rect GetRect()
        {
            return Rect.Empty;
        }
    }

    public class TLine: TElement
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }

        public double Angle { get; set; }
        /// <summary>
        /// Length defaults to 50, but GetRect uses only the two end points, not Angle or Length.
        /// </summary>
        public double Length { get; set; } = 50;

        public override Rect GetRect()
        {
            // Sorting the two X and the two Y values gives the min and max corners. For example,
            // start (10,5) and end (2,8) give a box from (2,5) to (10,8).
            var xValues = new List<double>() { StartPoint.X, EndPoint.X };
            var yValues = new List<double>() { StartPoint.Y, EndPoint.Y };
            xValues.Sort();
            yValues.Sort();

            var p1 = new Point(xValues[0], yValues[0]);
            var p2 = new Point(xValues[1], yValues[1]);
            return new Rect(p1,p2);
        }
    }

    public class TText:TElement
    {
        public double Width { get; set; }
        public double Height { get; set; }

        public string Text { get; set; }

        public Point Center { get; set; }

        public override Rect GetRect()
        {
            // Center is the middle of the box. Center (10,10) with Width 4 and Height 2 gives an
            // origin of (8,9). WPF's Size throws if Width or Height is negative.
            var ptOrign = new Point(Center.X - Width/2, Center.Y - Height/2);
            return new Rect(ptOrign, new Size(Width,Height));
        }
    }

    public enum VertexType
    {
        [System.ComponentModel.Description("空心")]
        Hellow = 0,
        [System.ComponentModel.Description("实心")]
        Solid = 1
    }

    public class TVertex: TElement
    {
        public Point Location { get; set; }
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }

        public VertexType VertexType { get; set; }

        public override Rect GetRect()
        {
            // The radii reach out from Location on each side. Location (5,5) with RadiusX 1 and
            // RadiusY 2 gives origin (4,3) and size 2 by 4.
            var ptOrign = new Point(Location.X - RadiusX, Location.Y - RadiusY);
            return new Rect(ptOrign, new Size(2 * RadiusX, 2 * RadiusY));
        }
    }
}
