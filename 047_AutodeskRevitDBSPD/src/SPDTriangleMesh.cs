using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// A triangle mesh associated (usually) to a single material.
    /// This triangle mesh may consists of multiple basic portions (mesh pieces),
    /// each of which is associated (probably) to different transformations.
    /// </summary>
    public class SPDTriangleMesh
    {
        /// <summary>
        /// Pieces are kept in insertion order, and the binary layout and index offsets depend on
        /// that order.
        /// </summary>
        private List< MeshPiece > mesh_pieces;
        public List<MeshPiece> Mesh_pieces
        { get { return mesh_pieces; } }

        /// <summary>
        /// Running total of vertices over all pieces. It is also the base index added to the next
        /// piece's facets.
        /// </summary>
        private int numVertices;

        /// <summary>
        /// Get or set the number of vertices (and normals) of this mesh.
        /// </summary>
        public int NumVertices
        {
            get { return numVertices; }
            set { numVertices = value; }
        }

        private int numTriangles;

        /// <summary>
        /// Get or set the number of triangles of this mesh.
        /// </summary>
        public int NumTriangles
        {
            get { return numTriangles; }
            set { numTriangles = value; }
        }

        private string materialName;

        /// <summary>
        /// the name of the material related to this mesh.
        /// </summary>
        public string MaterialName
        {
            get { return materialName; }
            set { materialName = value; }
        }

        /// <summary>
        /// Default Constructor which constructs an empty mesh.
        /// </summary>
        public SPDTriangleMesh()
        {
            numVertices = 0;
            numTriangles = 0;
            materialName = String.Empty;
            mesh_pieces = new List<MeshPiece>();
        }

        /// <summary>
        /// adding a triangle mesh input by a Polymesh struct
        /// </summary>
        /// <param name="meshTopology"> A Polymesh object</param>
        public void Add(PolymeshTopology meshTopology)
        {
            int numFacets = meshTopology.NumberOfFacets;
            int numPoints = meshTopology.NumberOfPoints;

            if (numFacets <= 0 || numPoints <= 0)
            {
                return;
            }

            MeshPiece mp = MeshPiece.Create(meshTopology);
            mesh_pieces.Add(mp);
            // Rebases the new piece's indices onto the combined vertex array. For example, if the
            // first piece has 4 vertices, index 0 of the second piece becomes 4.
            if (numVertices > 0)
            {
                for (int i = 0; i < numFacets * 3; ++i)
                {
                    mp.Facets[i] += numVertices;
                }
            }
            numVertices += numPoints;
            numTriangles += numFacets;
        }

        /// <summary>
        /// clearing the whole triangle mesh
        /// </summary>
        public void Clear()
        {
            // Counters are reset, so NumVertices and NumTriangles start from zero after Clear.
            numVertices = 0;
            numTriangles = 0;
            for (int i = 0; i < mesh_pieces.Count; ++i)
            {
                mesh_pieces[i].Clear();
            }
            mesh_pieces.Clear();
        }

        //Some constants to describe the data format
        private const int FloatFacetSize = 3 * 4; //three ints
        private const int IntSize = 4; //four bytes for an interger
        private const int FloatXYZSize = 3 * 4; //xyz float3
        private const int FloatUVSize = 2 * 4; //uv float2

        /// <summary>
        /// Determine the whole size of the mesh data written to Binary block
        /// </summary>
        /// <returns>
        /// the size of needed buffer.
        /// </returns>
        private int GetBufferSizeForFloatFormat()
        {
            // Layout is facets, positions, normals, then UVs, all in one block. For example, 2
            // triangles over 4 vertices take 2*12 + 4*12 + 4*12 + 4*8 = 152 bytes.
            int byteLen = 0;
            byteLen += numTriangles*FloatFacetSize;
            byteLen += numVertices*FloatXYZSize;
            byteLen += numVertices*FloatXYZSize;
            byteLen += numVertices*FloatUVSize;
            return byteLen;
        }

        /// <summary>
        /// Write the mesh data to a block linked to SPD metadata.
        /// Will force the data format to float
        /// </summary>
        /// <param name="pBuffer">
        /// start to marshal the mesh-related data to here
        /// </param>
        /// <returns>
        /// the number of bytes written to the buffer
        /// </returns>
        private int WriteToSPD_FloatFormat(IntPtr pBuffer)
        {
            //marshal Facets
            var offset = 0;
            // Each section is written for every piece before moving to the next section, which
            // gives the same order as GetBufferSizeForFloatFormat.
            int mpCount = mesh_pieces.Count;
            for (int i = 0; i < mpCount; ++i)
            {
                // elemCount is in bytes while Marshal.Copy takes an element count, so the offset
                // advances by bytes.
                int elemCount = mesh_pieces[i].Facets.Count * IntSize;
                IList<int> mpFacets = mesh_pieces[i].Facets;
                Marshal.Copy(mpFacets.ToArray(), 0, pBuffer + offset, mpFacets.Count);
                offset += elemCount;
            }

            //marshal vertices
            for (int i = 0; i < mpCount; ++i)
            {
                int elemCount = mesh_pieces[i].Vertices.Count * FloatXYZSize;
                IList<float> mpVertices = MarshalUtility.ToFloatArray(mesh_pieces[i].Vertices);//in unit foot
                Marshal.Copy(mpVertices.ToArray(), 0, pBuffer + offset, mpVertices.Count);//count is float count
                offset += elemCount;
            }

            //marshal normals
            for (int i = 0; i < mpCount; ++i)
            {
                int elemCount = mesh_pieces[i].Normals.Count * FloatXYZSize;
                IList<float> mpNormals = MarshalUtility.ToFloatArray(mesh_pieces[i].Normals);
                Marshal.Copy(mpNormals.ToArray(), 0, pBuffer + offset, mpNormals.Count);
                offset += elemCount;
            }

            //marshal uvs; a piece without UVs gets (0, 0) at each vertex
            for (int i = 0; i < mpCount; ++i)
            {
                IList<UV> uvs = mesh_pieces[i].UVs;
                int elemCount = (uvs != null ? uvs.Count : mesh_pieces[i].Vertices.Count) * FloatUVSize;
                IList<float> mpUVs = uvs != null ? MarshalUtility.ToFloatArray(uvs) : new float[mesh_pieces[i].Vertices.Count * 2];
                Marshal.Copy(mpUVs.ToArray(), 0, pBuffer + offset, mpUVs.Count);
                offset += elemCount;
            }         
            return offset;
        }

        /// <summary>
        /// The caller checks that the number of bytes written equals the computed size. A mismatch,
        /// for example when normals or UVs per piece do not equal the vertex count, throws before
        /// any data is linked.
        /// </summary>
        public void WriteToSPD_FloatFormat(SPDBlock meshBlock, string meshBlockName, MarshalBufferManager bufferPool)
        {
            meshBlock.AddParameter("triangles", NumTriangles);
            meshBlock.AddParameter("vertices", NumVertices);
            meshBlock.AddParameter("normtype", "float");
            meshBlock.AddParameter("verttype", (string)null, "float", "foot");
            meshBlock.AddParameter("uv0type", (string)null, "float", "foot");
            //temporarily we only support float format
            int bufferLen = GetBufferSizeForFloatFormat();
            // The buffer comes from the pool, and this method does not free or return it.
            IntPtr pBuffer = bufferPool.RequireBuffer(bufferLen);
            int actualBufferLen = WriteToSPD_FloatFormat(pBuffer);//run to marshal
            if (actualBufferLen != bufferLen)
            {
                throw new InvalidOperationException("Marshal mesh data incorrectly: the added data size isn't expected.");
            }
            if (SPDExporter.s_dumpMesh)
            {
                DumpToFile(meshBlockName);
            }
            meshBlock.AddBinaryLinkWithData("data", meshBlockName + ".bin", pBuffer, bufferLen);
        }

        public void WriteToString(string meshBlockName, StreamWriter writer)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Mesh block name: " + meshBlockName);
            sb.AppendLine("numVertices: " + numVertices);
            sb.AppendLine("numTriangles: " + numTriangles);
            sb.AppendLine("mesh size: " + mesh_pieces.Count);
            writer.Write(sb.ToString());

            for (int i = 0; i < mesh_pieces.Count; ++i)
            {
                MeshPiece mp = mesh_pieces[i];
                mp.WriteToString(writer);
            }
        }

        /// <summary>
        /// Opens the dump file for appending, so several meshes accumulate in it. Initialize with
        /// dumpMeshData deletes the file first.
        /// </summary>
        public void DumpToFile(string meshBlockName)
        {
            string meshDumpFilePath = ExporterUtility.GetMeshDumpFilePath(SPDExporter.s_currentDoc);
            
            StreamWriter sw = new StreamWriter(meshDumpFilePath, true);
            WriteToString(meshBlockName, sw);
            sw.WriteLine();
            sw.WriteLine();
            sw.Close();
        }
    }
}
