using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The base class of all references to control geometry.
    /// </summary>
    public abstract class PointElementReference
    {
        /// <summary>
        /// Each concrete reference applies itself to the native point within the given document and
        /// reports success.
        /// </summary>
        internal abstract unsafe bool apply(ADocument* doc, global::ReferencePoint* p);

        public PointElementReference()
        {
        }
    }
}
