// Stands in for the CAD host's solid and mesh geometry as the review-file exporter reads it (Autodesk.Revit.DB
// Solid, FaceArray, Face, Edge, Mesh, MeshTriangle): a solid's faces, a face's edge loops and its triangulation,
// an edge's points, a mesh's vertices and triangles by vertex index, each held by its object.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class GeometryObject
    {
        /// <summary>The geometry element this object belongs to.</summary>
        internal GeometryElement m_owner;

        internal void setBackwardReference(GeometryElement owner)
        {
            m_owner = owner;
        }
    }

    public partial class Solid
    {
        public FaceArray Faces { get; } = new FaceArray();
    }

    public partial class FaceArray : IEnumerable
    {
        internal readonly List<Face> m_faces = new List<Face>();

        public int Size
        {
            get { return m_faces.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_faces.GetEnumerator();
        }

        public FaceArrayIterator ForwardIterator()
        {
            return new FaceArrayIterator(m_faces);
        }
    }

    public partial class FaceArrayIterator : IEnumerator
    {
        private readonly List<Face> m_faces;
        private int m_index = -1;

        internal FaceArrayIterator(List<Face> faces)
        {
            m_faces = faces;
        }

        public object Current
        {
            get { return m_faces[m_index]; }
        }

        public bool MoveNext()
        {
            return ++m_index < m_faces.Count;
        }

        public void Reset()
        {
            m_index = -1;
        }
    }

    public partial class Face
    {
        internal Mesh m_triangulation;

        public EdgeArrayArray EdgeLoops { get; internal set; }

        public Mesh Triangulate()
        {
            return m_triangulation;
        }
    }

    public partial class Edge
    {
        internal Curve m_curve;

        public Curve AsCurveFollowingFace(Face faceForDir)
        {
            return m_curve;
        }
    }

    public partial class Curve
    {
        internal readonly List<XYZ> m_tessellation = new List<XYZ>();

        public IList<XYZ> Tessellate()
        {
            return m_tessellation.Count > 0 ? new List<XYZ>(m_tessellation) : new List<XYZ> { m_endPoints[0], m_endPoints[1] };
        }
    }

    public partial class Mesh : System.IDisposable
    {
        internal readonly List<XYZ> m_vertices = new List<XYZ>();
        internal readonly List<MeshTriangle> m_triangles = new List<MeshTriangle>();

        public IList<XYZ> Vertices
        {
            get { return m_vertices; }
        }

        public int NumTriangles
        {
            get { return m_triangles.Count; }
        }

        public MeshTriangle get_Triangle(int idx)
        {
            return m_triangles[idx];
        }

        public void Dispose()
        {
        }
    }

    public partial class MeshTriangle
    {
        internal MeshTriangle(IList<XYZ> vertices, int index0, int index1, int index2)
        {
            m_indices = new List<int> { index0, index1, index2 };
            m_vertices = new List<XYZ> { vertices[index0], vertices[index1], vertices[index2] };
        }

        public uint get_Index(int idx)
        {
            return (uint)m_indices[idx];
        }
    }

    public partial class Solid : System.IDisposable
    {
        public void Dispose()
        {
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class ImportInstance : Element
    {
    }
}
