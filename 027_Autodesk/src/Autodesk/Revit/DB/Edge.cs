using System.Linq;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A straight or curved edge of a solid.
    /// </summary>
    /// <remarks>
    /// Edge derives from GeometryObject.
    /// </remarks>
    public partial class Edge : GeometryObject
    {
        /// <summary>
        /// The edge pointer is cast to the generic geometry node pointer held by the base wrapper.
        /// </summary>
        internal unsafe Edge(GEdge* @object, bool owned)
            : base((GNode*)@object, owned)
        {
        }

        internal unsafe Edge(GEdge* @object)
            : base((GNode*)@object)
        {
        }

        /// <summary>
        /// A Reference to the Edge object.
        /// </summary>
        public Reference Reference
        {
            get
            {
                // The reference comes from the base geometry object, not from data stored on the
                // edge.
                return base.getReferenceForAPIUser();
            }
        }
    }
}
