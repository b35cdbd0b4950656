// Stands in for the review-file library's solids (AC.Shared.Geometry.SolidModel): a faceted solid (vertices and
// polygons of vertex indices) and a boundary representation (lump, shells, faces on planes, loops of coedges
// that use shared edges between vertices).
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace AC.Shared.Geometry.SolidModel
{
    public interface ISolid
    {
        void WriteXml(XmlWriter writer);
    }

    public class FacetedSolid : ISolid
    {
        public FacetedSolid()
            : this(new List<Vector3>(), new List<List<int>>())
        {
        }

        public FacetedSolid(List<Vector3> vertices, List<List<int>> indices)
        {
            Vertices = vertices;
            Indices = indices;
        }

        public List<Vector3> Vertices { get; }

        public List<List<int>> Indices { get; }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("FacetedSolid");
            foreach (Vector3 vertex in Vertices)
                writer.WriteElementString("V", vertex.ToString());
            foreach (List<int> facet in Indices)
                writer.WriteElementString("F", string.Join(" ", facet));
            writer.WriteEndElement();
        }
    }

    public class BrepSolid : ISolid
    {
        public BrepSolid(Lump lump)
        {
            Lump = lump;
        }

        public Lump Lump { get; }

        /// <summary>Writes the vertices and edges once each, then the faces that refer to them by index.</summary>
        public void WriteXml(XmlWriter writer)
        {
            List<Coedge> coedges = Lump.Shells.SelectMany(s => s.Faces).SelectMany(f => f.Loops).SelectMany(l => l.CoedgeList).ToList();
            List<Edge> edges = coedges.Select(c => c.Edge).Distinct().ToList();
            List<Vertex> vertices = edges.SelectMany(e => new[] { e.Start, e.End }).Distinct().ToList();
            // Both lists hold distinct items, so an item's position is its index.
            Dictionary<Edge, int> edgeIndex = edges.Select((e, i) => new { e, i }).ToDictionary(x => x.e, x => x.i);
            Dictionary<Vertex, int> vertexIndex = vertices.Select((v, i) => new { v, i }).ToDictionary(x => x.v, x => x.i);

            writer.WriteStartElement("BrepSolid");
            foreach (Vertex vertex in vertices)
                writer.WriteElementString("V", vertex.Position.ToString());
            foreach (Edge edge in edges)
                writer.WriteElementString("E", vertexIndex[edge.Start] + " " + vertexIndex[edge.End]);
            foreach (Shell shell in Lump.Shells)
            {
                writer.WriteStartElement("Shell");
                foreach (Face face in shell.Faces)
                {
                    writer.WriteStartElement("Face");
                    if (face.Plane != null)
                    {
                        writer.WriteAttributeString("Point", face.Plane.Point.ToString());
                        writer.WriteAttributeString("Normal", face.Plane.Normal.ToString());
                    }
                    foreach (Loop loop in face.Loops)
                        writer.WriteElementString("Loop", string.Join(" ",
                            loop.CoedgeList.Select(c => (c.Sense == Coedge.Direction.FORWARD ? "+" : "-") + edgeIndex[c.Edge])));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }

    public class Lump
    {
        public Lump(Shell[] shells)
        {
            Shells = shells;
        }

        public Shell[] Shells { get; }
    }

    public class Shell
    {
        public Shell(Face[] faces)
        {
            Faces = faces;
        }

        public Face[] Faces { get; }
    }

    public class Plane
    {
        public Plane(Vector3 point, Vector3 normal)
        {
            Point = point;
            Normal = normal;
        }

        public Vector3 Point { get; }

        public Vector3 Normal { get; }
    }

    public class Face
    {
        public Face(Plane plane, Loop[] loops)
        {
            Plane = plane;
            Loops = loops;
        }

        public Plane Plane { get; }

        public Loop[] Loops { get; }
    }

    public class Loop
    {
        public Loop(Coedge[] coedges)
        {
            CoedgeList = coedges;
            foreach (Coedge coedge in coedges)
                coedge.Loop = this;
        }

        public Coedge[] CoedgeList { get; }
    }

    /// <summary>One use of an edge by a loop, in the edge's direction or against it.</summary>
    public class Coedge
    {
        public enum Direction
        {
            FORWARD,
            REVERSED,
        }

        public Coedge(Loop loop, Edge edge, Direction direction)
        {
            Loop = loop;
            Edge = edge;
            Sense = direction;
            if (direction == Direction.FORWARD)
                edge.ForwardCoedge = this;
            else
                edge.ReversedCoedge = this;
        }

        public Loop Loop { get; internal set; }

        public Edge Edge { get; }

        public Direction Sense { get; }

        public Vertex StartVertex
        {
            get { return Sense == Direction.FORWARD ? Edge.Start : Edge.End; }
        }
    }

    public class Edge
    {
        public Edge(Vertex start, Vertex end)
        {
            Start = start;
            End = end;
        }

        public Vertex Start { get; }

        public Vertex End { get; }

        public Coedge ForwardCoedge { get; internal set; }

        public Coedge ReversedCoedge { get; internal set; }
    }

    public class Vertex
    {
        public Vertex(Vector3 position)
        {
            Position = position;
        }

        public Vector3 Position { get; }
    }
}
