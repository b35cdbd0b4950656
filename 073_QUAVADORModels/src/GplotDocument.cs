/*
 * Owns a flat list of diagram elements (text, vertices and lines) and computes a padded bounding
 * rectangle around them. Each element added through a New method gets the next sequential Id from
 * a per-document counter.
 */
using QUAVADOR.Models.GplotElement;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace QUAVADOR.Models
{
    public class GplotDocument
    {
        public int CurrentId { get; set; } = 100000;

        public List<TElement> Elements { get; private set; } = new List<TElement>();

        internal static int GenerateId(GplotDocument doc)
        {
            // Post-increment returns the current value and then advances it, so the first element
            // gets 100000 and the next gets 100001.
            return doc.CurrentId++;
        }

        private void AddElement(TElement element)
        {
            element.Id = GenerateId(this);
            Elements.Add(element);
        }

        public TText NewText(Point center, double width, double height, string text)
        {
            var txt = new TText
            {
                Center = center,
                Width = width,
                Height = height,
                Text = text
            };
            AddElement(txt);
            return txt;
        }

        public TVertex NewVertex(Point location, VertexType vertexType)
        {
            var vertxt = new TVertex
            {
                Location = location,
                VertexType = vertexType
            };
            AddElement(vertxt);
            return vertxt;
        }

        public TLine NewLine(Point start, Point end)
        {
            var line = new TLine
            {
                StartPoint = start,
                EndPoint = end
            };
            AddElement(line);
            return line;
        }

        public Rect GetRect()
        {
            // Elements whose rectangle is empty are left out of the union.
            var rects = Elements.Select(c => c.GetRect()).Where(r => !r.IsEmpty).ToList();

            if (!rects.Any())
                return new Rect(new Point(-500, -500), new Size(1000, 1000));
            var rect = rects[0];
            for (var i = 1; i < rects.Count; i++)
            {
                rect.Union(rects[i]);
            }
            // A zero width or height cannot be scaled, so the rectangle is grown by 50 on every
            // side instead.
            if (rect.Width == 0 || rect.Height == 0)
            {
                rect.Inflate(50, 50);
                return rect;
            }
            // Scales about the center: move the center to the origin, scale so the width and
            // height each grow by 100, then move back. Example: (0,0,200,100) has center (100,50),
            // and factors 1.5 and 2 give (-50,-50,300,200).
            var matrix1 = new Matrix(1, 0, 0, 1, rect.Location.X + rect.Width / 2, rect.Location.Y + rect.Height / 2);
            var matrx2 = new Matrix((rect.Width + 100) / rect.Width, 0, 0, (rect.Height + 100) / rect.Height, 0, 0);
            // Matrix is a struct, so inverting this copy leaves matrix1 intact for the final
            // translation back.
            var matrix = matrix1;
            matrix.Invert();
            matrix.Append(matrx2);
            matrix.Append(matrix1);
            rect.Transform(matrix);
            return rect;
        }
    }
}
