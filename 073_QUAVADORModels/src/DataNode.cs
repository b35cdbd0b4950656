/*
 * Tree node for a drawn diagram: each node keeps its parent, its children, a position and an
 * arbitrary attached object, and lays itself and its children out on a WPF canvas. GetVertex
 * places the node's marker and moves every child 270 units to its right. GetLines fans the
 * children out along angled connectors and moves each child to the end of its connector. GetText
 * builds a label at the node's position. Positions set by one of these calls are read by the next,
 * so the order of calls decides where the children end up.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace QUAVADOR.Models
{
    [Serializable]
    [TableName("DataNode")]
    public class DataNode
    {
        private string name;
        private object data;

        public int Id { get; set; }

        public string EId { get; set; }

        public string FloorName { get; set; }

        public string EName
        {
            // Falls back to EId when no name has been set or the name is empty, so a label always
            // has some text.
            get { return string.IsNullOrEmpty(name) ? EId : name; }
            set { this.name = value; }
        }

        public string Sno { get; set; }
        public string InLineNo { get; set; }
        public string InLineNo1 { get; set; }
        public string Type { get; set; }

        public DataNode Parent { get; set; }

        public List<DataNode> Childrens { get; set; }

        public Point Postition { get; set; }

        public JObject Infos { get; set; }

        /// <summary>
        /// Returns the attached object when it is a T, otherwise default(T), which is also the
        /// result when nothing was attached.
        /// </summary>
        public T GetData<T>()
        {
            if (data is T result)
                return result;
            return default(T);
        }

        public void SetData(object odata)
        {
            this.data = odata;
        }

        /// <summary>
        /// Only the named constructors create the child list, so a node made here has Childrens
        /// null until it is assigned, and GetVertex and GetLines need it to be set.
        /// </summary>
        public DataNode()
        {
        }

        public DataNode(string name) : this()
        {
            this.name = name;
            Childrens = new List<DataNode>();
        }

        public DataNode(string name, DataNode parent) : this(name)
        {
            Parent = parent;
        }

        /// <summary>
        /// Keeps the current X, moves the node to the given Y, then builds the marker.
        /// </summary>
        public Vertex GetVertex(double y)
        {
            this.Postition = new Point(this.Postition.X, y);
            return GetVertex();
        }

        public Vertex GetVertex(Point point)
        {
            this.Postition = point;
            return GetVertex();
        }

        public Vertex GetVertex()
        {
            // Setting RadiusX and RadiusY writes Vertex's shared static radii, so this resizes
            // every Vertex, not just this one.
            Vertex point = new Vertex(this.Postition)
            {
                ElementId = EId,
                RadiusX = 6,
                RadiusY = 6
            };

            // Every child gets the same point, 270 to the right at this node's Y; calling GetLines
            // afterwards overwrites these positions.
            this.Childrens.ForEach(t =>
            {
                t.Postition = new Point(this.Postition.X + 270, this.Postition.Y);
            });
            return point;
        }

        public TextBlock GetText()
        {
            var border = new Border()
            {
                Width = 140,
                Height = 100,
                BorderBrush = Brushes.Red,
                BorderThickness = new Thickness(1),
                Opacity = 0,
                CornerRadius = new CornerRadius(2),
                Background = Brushes.Azure
            };
            var txt = new TextBlock()
            {
                Text = DropEmptyParts(FloorName + ":" + Sno + ":" + EName),
                Width = 200,
                TextWrapping = TextWrapping.Wrap
            };
            // Places the text's top-left corner 70 to the left of and 12 above the node's
            // position.
            Canvas.SetLeft(txt, Postition.X - 70);
            Canvas.SetTop(txt, Postition.Y - 12);
            return txt;
        }

        internal static string DropEmptyParts(string str)
        {
            // Splits on ':' and rejoins only the non-empty pieces, so missing parts leave no
            // doubled separators and none at either end.
            return string.Join(":", str.Split(':').Where(t => !string.IsNullOrEmpty(t)));
        }

        public List<SgLine> GetLines()
        {
            List<SgLine> lines = new List<SgLine>();
            var count = Childrens.Count;
            for (int i = 1; i < count + 1; i++)
            {
                // Spreads the children evenly over a half turn. For an odd count the angle is
                // 180*i/(count+1)+90; for an even count it is 180 more, because count%2-1 is -1.
                // Example: one child gets 180, and two children get 240 and 300.
                double jiaodu = (180.0 / (count + 1)) * i + 90 - 90 * (count % 2 - 1);
                SgLine line = new SgLine(Postition, jiaodu);
                lines.Add(line);

                // Each connector ends in a horizontal tail 40 units long, and the child is placed
                // at the end of that tail.
                SgLine line2 = new SgLine(line.EndPoint, new Point(line.EndPoint.X + 40, line.EndPoint.Y));

                lines.Add(line2);
                Childrens[i - 1].Postition = line2.EndPoint;
            }
            return lines;
        }
    }
}
