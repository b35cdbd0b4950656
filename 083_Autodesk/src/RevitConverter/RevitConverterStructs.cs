using System;
using System.Collections.Generic;
using Autodesk.Revit.Utility;
using Asset = Autodesk.Revit.DB.Visual.Asset;
using AssetProperty = Autodesk.Revit.DB.Visual.AssetProperty;
using Autodesk.Revit.DB;

namespace RevitConverter
{
    //---------------------------------------------------------------------------------
    //! Temp structure class to hold surface info.
    //---------------------------------------------------------------------------------
    public class RevitMesh : ICloneable
    {
        public int geoId;
        public string matId;    // Used to associate to a material, which could be as value or referenced
        public int numberOfPoints;
        public int[] faceIdxArray;
        /// <summary>
        /// Flat x, y, z triples, so point n is at indices 3n to 3n+2.
        /// </summary>
        public double[] vertexArray;
        // UV mapping
        public int[] normalFaceIndex; // Normal is different for differnt vertex
        public int numberOfFacet;
        public float[] uvArray;
        public int numberOfUVs;
        public int[] uvFaceIndex;

        public float[] normalxArray; // for nXYZ
        public int numberOfNormals;

        public object Clone()
        {
            // Only vertexArray is reallocated, and it is left zero-filled and sized from
            // numberOfPoints * 3; every other array is shared by reference with the source mesh.
            return new RevitMesh()
            {                
                matId = this.matId,
                geoId = this.geoId,
                numberOfPoints = this.numberOfPoints,
                faceIdxArray = this.faceIdxArray,
                vertexArray = new double[this.numberOfPoints * 3],
                normalFaceIndex = this.normalFaceIndex,
                numberOfFacet = this.numberOfFacet,
                uvArray = this.uvArray,
                numberOfUVs = this.numberOfUVs,
                uvFaceIndex = this.uvFaceIndex,
                normalxArray = this.normalxArray,
                numberOfNormals = this.numberOfNormals
            };
        }
    };

    //! Temp structure class to hold extent info when all values are available.
    public class BoundingBox
    {
        public double[] min = new double[3];
        public double[] max = new double[3];
        public BoundingBox()
        {
            // Starts inverted so the first point sets both min and max; until then an empty box
            // has min greater than max.
            min[0] = min[1] = min[2] = Double.MaxValue;
            // Double.MinValue is the most negative double, not the smallest positive, so any real
            // coordinate replaces it.
            max[0] = max[1] = max[2] = Double.MinValue;
        }
        /// <summary>
        /// Expects at least numVert * 3 values in pVertexArray, laid out as x, y, z per vertex;
        /// fewer values throw an index exception.
        /// </summary>
        public void IncludePoints(double[] pVertexArray, int numVert)
        {
            for (int nVert = 0; nVert < numVert; nVert++)
            {
                for (int dim = 0; dim < 3; dim++)
                {
                    double coord = pVertexArray[nVert * 3 + dim];
                    if (min[dim] > coord)
                    {
                        min[dim] = coord;
                    }
                    if (max[dim] < coord)
                    {
                        max[dim] = coord;
                    }
                }
            }
        }
    };
    //! Temp structure class to hold information for sending data file to the executable responsible
    //! for sending it to the viewer.
    public class CombinedData
    {
        public string category;
        public string familyName;
        public RevitMesh polymesh;
    };
    //! Temp structure class to hold RevitGeometry related info
    public class RevitGeometry
    {
        public int id;
        public string name;    // Converted to NAME_GEO_<ID>
        public Transform transform;
    };
    //! Temp structure class to hold material related info
    internal class RevitMaterial
    {
        public string name;
        public Autodesk.Revit.DB.Color color;

        //OPENGEX
        public Asset asset;
    }

    internal class RevitRPC
    {
        public string name;

        public Asset asset;
        public Transform transform;
    }
    //! Temp structure class to hold Light related info
    internal class RevitLight
    {
        public string name;
        public string referringName;
        public Asset asset;
        public Transform transform;
    }
    //! Temp structure class to hold element (shape) related info
    internal class RevitElement
    {
        public int id;
        public string name;
        public string category;
        public string familyName;
        public IList<RevitGeometry> geometries;

        public RevitElement()
        {
            geometries = new List<RevitGeometry>();
        }
    };

    
}
