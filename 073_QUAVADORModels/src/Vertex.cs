/*
 * Small filled circle drawn on a WPF canvas: its geometry is an ellipse centered at Position, and
 * a left click passes ElementId to ShowAction. The radii live in static fields, so every Vertex
 * shares one pair of radii. Setting RadiusX or RadiusY on any instance, or calling SetRadius,
 * resizes all of them.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace QUAVADOR.Models
{
    public class Vertex : Shape, IVertex
    {
        private static double radiusX = 1.6;
        private static double radiusY = 1.6;

        protected override Geometry DefiningGeometry
        {
            // A new geometry is built on every read, so it always uses the current Position and
            // shared radii.
            get => new EllipseGeometry()
            {
                Center = Position,
                RadiusX = RadiusX,
                RadiusY = RadiusY
            };
        }

        public Point Position { get; set; }

        public string ElementId { get; set; }

        /// <summary>
        /// Can be set from outside but not read; while it is unset, clicks do nothing.
        /// </summary>
        public Action<string> ShowAction { private get; set; }

        public static void SetRadius(double x, double y)
        {
            Vertex.radiusX = x;
            Vertex.radiusY = y;
        }

        public double RadiusX { get => radiusX; set => radiusX = value; }

        public double RadiusY { get => radiusY; set => radiusY = value; }

        public Vertex(Point center)
        {
            this.Fill = Brushes.Red;
            Position = center;
            this.MouseLeftButtonDown += Vertex_MouseLeftButtonDown;
        }

        private void Vertex_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.Fill == Brushes.Transparent)
                return;
            this.Fill = Brushes.Red;
            RadiusY /= 2;
            RadiusX /= 2;
        }

        private void Vertex_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (this.Fill == Brushes.Transparent)
                return;
            this.Fill = Brushes.Blue;
            RadiusY *= 2;
            RadiusX *= 2;
        }

        private void Vertex_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowAction?.Invoke(ElementId);
        }

        /// <summary>
        /// Same circle with a red outline 2 wide and a transparent fill, so only the ring shows.
        /// </summary>
        public static Vertex GetHollow(Point center)
        {
            return new Vertex(center)
            {
                StrokeThickness = 2,
                Stroke = Brushes.Red,
                Fill = Brushes.Transparent
            };
        }
    }
}
