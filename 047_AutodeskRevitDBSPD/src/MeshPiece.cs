using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using System.Text;

namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// A triangle mesh collection --- one single portion of data. To construct a valid SPD mesh description
    /// you need to contain at least one mesh piece first. If there are multiple pieces to be added, you 
    /// should take care of the triangle indices, which should be contiguous, they are (think about)
    /// treated as a whole with respect to the global vertex positions.
    /// </summary>
    public class MeshPiece
    {
        /// <summary>
        /// Positions as returned by the mesh topology; Create requires the count to equal
        /// NumVertices and throws otherwise.
        /// </summary>
        private IList<XYZ> m_vertices;
        public IList<XYZ> Vertices
        { get { return m_vertices; } }
        
        /// <summary>
        /// Flat index list, three entries per triangle, so its length is 3 * NumFacets. Indices are
        /// local to this piece until SPDTriangleMesh.Add offsets them.
        /// </summary>
        private IList<int> m_facets;
        public IList<int> Facets
        { get { return m_facets; } set { m_facets = value; } }
        
        /// <summary>
        /// One normal per vertex after Create, whatever distribution the source used.
        /// </summary>
        private IList<XYZ> m_normals;
        public IList<XYZ> Normals
        { get { return m_normals; } set { m_normals = value; } }
        
        /// <summary>
        /// Stays null when the source topology has no UVs. Clear, the dump and the mesh writer
        /// allow for that; the copy constructor does not.
        /// </summary>
        private IList<UV> m_uvs;
        public IList<UV> UVs
        { get { return m_uvs; } set { m_uvs = value; } }

        private int numVertices;
        public int NumVertices
        {
            get { return numVertices; }
            set { numVertices = value; }
        }

        private int numFacets;
        public int NumFacets
        {
            get { return numFacets; }
            set { numFacets = value; }
        }

        /// <summary>
        /// Leaves every list null; only Create or the copy constructor fills them.
        /// </summary>
        public MeshPiece()
        {
            numVertices = 0;
            numFacets = 0;
        }

        /// <summary>
        /// Copies each list so index offsetting on the copy does not touch the source. Throws if
        /// any list of the source is null, for example UVs on a mesh without texture coordinates.
        /// </summary>
        public MeshPiece(MeshPiece piece)
        {
            this.m_vertices = new List<XYZ>(piece.m_vertices);
            this.m_facets = new List<int>(piece.m_facets);
            this.m_normals = new List<XYZ>(piece.m_normals);
            this.m_uvs = new List<UV>(piece.m_uvs);
            this.numVertices = piece.numVertices;
            this.numFacets = piece.numFacets;
        }


        /// <summary>
        /// static method to create a MeshPiece object
        /// </summary>
        /// <param name="meshTopology">
        /// An input meshTopology containing topologic information.
        /// </param>
        /// <returns>
        /// An MeshPiece containing the same mesh with input meshTopology in spd format.
        /// </returns>
        public static MeshPiece Create(PolymeshTopology meshTopology)
        {
            // Both counts must be positive, so empty topologies are rejected here rather than
            // producing a piece with no triangles.
            int numPoints = meshTopology.NumberOfPoints;
            int numFacets = meshTopology.NumberOfFacets;

            if (numPoints <= 0 || numFacets <= 0)
            {
                throw new InvalidOperationException("The input meshTopology contains zero facets or vertices.");
            }

            MeshPiece mp = new MeshPiece();
            mp.NumFacets = numFacets;
            mp.NumVertices = numPoints;

            //to operate in a common way we trust that vertices and numVertices share the same count
            mp.m_vertices = meshTopology.GetPoints();
            if (mp.m_vertices.Count != mp.NumVertices)
            {
                throw new InvalidOperationException("Vertices and NumVertices have different count.");
            }
            // Capacity 3 * numFacets: each facet adds V1, V2, V3 in that winding order.
            mp.m_facets = new List<int>(numFacets * 3);
            foreach (var facet in meshTopology.GetFacets())
            {
                mp.m_facets.Add(facet.V1);
                mp.m_facets.Add(facet.V2);
                mp.m_facets.Add(facet.V3);
            }

            if (meshTopology.NumberOfUVs > 0)
            {
                mp.m_uvs = meshTopology.GetUVs();
            }

            int numNormals = meshTopology.NumberOfNormals;
            var normDis = meshTopology.DistributionOfNormals;

            // With one normal for the whole face, that single normal is repeated for every vertex
            // so the output keeps one normal per vertex.
            if (DistributionOfNormals.OnePerFace == normDis)
            {
                XYZ normal = meshTopology.GetNormals()[0];
                mp.m_normals = new List<XYZ>(numPoints);
                for (int i = 0; i < numPoints; i++)
                {
                    mp.m_normals.Add(normal);
                }
            }
            if (DistributionOfNormals.AtEachPoint == normDis)
            {
                //trivial override
                mp.m_normals = meshTopology.GetNormals();  
            }

            // Per-facet normals are pushed onto the facet's three vertices. A vertex shared by
            // several facets ends up with the normal of the last facet that uses it, and a vertex
            // no facet uses keeps XYZ.Zero.
            if (DistributionOfNormals.OnEachFacet == normDis)
            {
                mp.m_normals = new List<XYZ>(numPoints);
                for (int i = 0; i < numPoints; i++)
                {
                    mp.m_normals.Add(XYZ.Zero);
                }
                IList<XYZ> normList = meshTopology.GetNormals();
                if (normList.Count != numFacets)
                {
                    throw new InvalidOperationException("PolymeshTopology.GetNormals has a different count with NumberOfFacets.");
                }
                for (int i = 0; i < numFacets; i++)
                {
                    mp.m_normals[mp.m_facets[3 * i]]
                        = mp.m_normals[mp.m_facets[3 * i + 1]]
                        = mp.m_normals[mp.m_facets[3 * i + 2]]
                        = normList[i];
                }
            }
            return mp;
        }

        /// <summary>
        /// Resets the counts and empties the lists, which are shared with the caller through the
        /// getters. UVs may be null, for a piece without texture coordinates.
        /// </summary>
        public void Clear()
        {
            numVertices = 0;
            numFacets = 0;
            Facets.Clear();
            Normals.Clear();
            if (UVs != null)
                UVs.Clear();
            Vertices.Clear();
        }

        /// <summary>
        /// Debug text dump, written in the order facets, vertices, normals, UVs. Coordinates are
        /// cast to float to match the binary output.
        /// </summary>
        public void WriteToString(StreamWriter writer)
        {
            StringBuilder sb = new StringBuilder();
            //facet_counter
            sb.AppendLine("Face_Counter:");
            int vertIdx = 0;
            int normIdx = 0;
            int uvIdx = 0;
            // The loop runs over NumFacets, not Facets.Count, so the stored count must agree with
            // the list.
            for (vertIdx = 0; vertIdx < numFacets; vertIdx++)
            {
                sb.AppendLine("\t" + Facets[3*vertIdx] + ", " + Facets[3*vertIdx + 1] + ", " + Facets[3*vertIdx + 2]);
            }

            sb.AppendLine("vertices:");
            for (vertIdx = 0; vertIdx < Vertices.Count; vertIdx++)
            {
                sb.AppendLine("\t" +(float) Vertices[vertIdx][0] + ", " + (float) Vertices[vertIdx][1] + ", " + (float)Vertices[vertIdx][2]);
            }

            sb.AppendLine("Normals:");
            for (normIdx = 0; normIdx < Normals.Count; normIdx++)
            {
                sb.AppendLine("\t" + (float)Normals[normIdx][0] + ", " + (float)Normals[normIdx][1] + ", " + (float)Normals[normIdx][2]);
            }
            
            sb.AppendLine("UVs:");
            for (uvIdx = 0; UVs != null && uvIdx < UVs.Count; uvIdx++)
            {
                sb.AppendLine("\t" + (float)UVs[uvIdx][0] + ", " + (float)UVs[uvIdx][1]);
            }

            writer.Write(sb.ToString());
        }
    }

}
