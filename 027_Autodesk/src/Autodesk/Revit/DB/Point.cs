namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a point in 3D space.
    /// </summary>
    /// <remarks>
    /// Implementation of Point only supports the Point.Reference property 
    /// for the ability of tagging the element in Revit with it. 
    /// </remarks>
    public class Point : GeometryObject
    {
        /// <summary>
        /// Internal implementation of the Autodesk.Revit.DB.Point class.
        /// </summary>
        /// <param name="object">The pointer to the element.</param>
        /// <param name="owned">True to auto-destroy unmanaged object, false otherwise.</param>
        internal unsafe Point(GPoint* @object, bool owned) 
            : base((GNode*)@object, owned)
        {
        }

        /// <summary>
        /// Internal implementation of the Autodesk.Revit.DB.Point class.
        /// </summary>
        /// <param name="object">The pointer to the element.</param>
        internal unsafe Point(GPoint* @object) 
            : base((GNode*)@object)
        {
        }

        /// <summary>
        /// Gets the Reference object that represents this Point.
        /// </summary>
        public Reference Reference
        {
            // Each read calls into the base again, so callers that compare references should not
            // rely on getting the same instance twice.
            get
            {
                // The reference comes from the base geometry object, so tagging with a Point uses
                // the same path as any other geometry object.
                return getReferenceForAPIUser();
            }
        }
    }
}
