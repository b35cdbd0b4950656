/*
 * A WPF Shape that draws a red line, one unit thick, between StartPoint and EndPoint. The ends are
 * given directly, taken from two Vertex positions, or worked out from a start point and an angle
 * in degrees.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace QUAVADOR.Models
{
    public class SgLine : Shape, ILine
    {
        /// <summary>
        /// Built from the current points each time WPF asks. The points are plain properties, so
        /// setting them does not by itself invalidate the shape.
        /// </summary>
        protected override Geometry DefiningGeometry
        {
            get { return new LineGeometry(StartPoint, EndPoint); }
        }

        /// <summary>
        /// 起始点
        /// </summary>
        public Point StartPoint { get; set; }

        /// <summary>
        /// 结束点
        /// </summary>
        public Point EndPoint { get; set; }

        /// <summary>
        ///直线长度
        /// </summary>
        public double Length { get; set; } = 50;

        /// <summary>
        ///直线角度
        /// </summary>
        public double Angle { get; set; }

        /// <summary>
        ///是否是新直线
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// Shared by every public constructor so all lines get the same stroke.
        /// </summary>
        private SgLine()
        {
            StrokeThickness = 1;
            Stroke = Brushes.Red;
        }

        public SgLine(Vertex start, Vertex end)
            : this()
        {
            StartPoint = start.Position;
            EndPoint = end.Position;
        }

        public SgLine(Point start, Point end)
            : this()
        {
            StartPoint = start;
            EndPoint = end;
            System.Diagnostics.Debug.WriteLine(string.Format("start:{0},end:{1}", start.ToString(), end));
        }

        public SgLine(Point start, double angle)
            : this()
        {
            StartPoint = start;
            // Length still holds its default of 50 here, since this constructor sets nothing else
            // first.
            EndPoint = GetEndPoint(angle);
        }

        /// <summary>
        /// Only exactly 90 and 270 are treated as vertical, because the tangent is undefined there;
        /// in WPF, 90 moves down the screen. Any other angle moves X by +Length and Y by
        /// tan(angle)·Length, e.g. 45 gives (X+50, Y+50) with the default Length.
        /// </summary>
        private Point GetEndPoint(double angle)
        {
            if (angle == 90)
            {
                return new Point(StartPoint.X, StartPoint.Y + Length);
            }
            else if (angle == 270)
            {
                return new Point(StartPoint.X, StartPoint.Y - Length);
            }
            else
            {
                return new Point(StartPoint.X + Length, Math.Tan(angle / 180 * Math.PI) * Length + StartPoint.Y);
            }
        }
    }
}
