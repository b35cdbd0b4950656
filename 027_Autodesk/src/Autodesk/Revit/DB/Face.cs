using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A face of a solid.
    /// </summary>
    /// <remarks>
    /// Face derives from GeometryObject.
    /// </remarks>
    public partial class Face : GeometryObject
    {
        /// <summary>
        /// The face pointer is cast to the generic geometry node pointer held by the base wrapper.
        /// </summary>
        internal unsafe Face(GFace* @object, bool owned)
            : base((GNode*)@object, owned)
        {
        }

        internal unsafe Face(GFace* @object)
            : base((GNode*)@object)
        {
        }

        /// <summary>
        /// Returns the list of curve loops describing each loop composing the edges of the face.
        /// </summary>
        /// <returns>Returns an IList containing the curve loops.</returns>
        public IList<CurveLoop> GetEdgesAsCurveLoops()
        {
            // Loop building is delegated to the face utilities; the result has one curve loop per
            // edge loop of the face.
            return FaceAPIUtils.GetFaceEdgesAsCurveLoops(this);
        }

        /// <summary>
        /// A Reference to the Face object.
        /// </summary>
        public Reference Reference
        {
            get
            {
                // The reference comes from the base geometry object, not from data stored on the
                // face.
                return base.getReferenceForAPIUser();
            }
        }
    }
}
