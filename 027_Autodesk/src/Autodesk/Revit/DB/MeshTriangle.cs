using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a triangle from a computed triangular mesh.  
    /// </summary>
    public partial class MeshTriangle
    {
        /// <summary>
        /// Corner points of this triangle.
        /// </summary>
        private List<XYZ> m_vertices;
        /// <summary>
        /// Indices of the triangle's corner points.
        /// </summary>
        private List<Int32> m_indices;
    }
}
