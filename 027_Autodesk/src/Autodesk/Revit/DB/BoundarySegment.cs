/*
 * Keeps a native room boundary segment pointer in its own field and passes null to the APIObject
 * constructor, exposing the pointer to other wrappers through two accessors. On release it runs
 * two native calls on the segment whenever the pointer is set, then clears the field before the
 * base release.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents an AreaBoundarySegment in Revit.
    /// </summary>
    public partial class BoundarySegment : APIObject
    {
        unsafe private RoomBoundarySegment* m_pAreaBoundarySegment;
        private Document m_pDocument;

        /// <summary>
        /// The owned flag goes to the base constructor, but the pointer itself is stored only in
        /// m_pAreaBoundarySegment.
        /// </summary>
        unsafe internal BoundarySegment(RoomBoundarySegment* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
           : base((void*)null, owned)
        {
            m_pAreaBoundarySegment = @object;
        }

        unsafe internal BoundarySegment(RoomBoundarySegment* @object)
           : base((void*)null)
        {
            m_pAreaBoundarySegment = @object;
        }

        unsafe protected override void ReleaseUnmanagedResources()
        {
            RoomBoundarySegment* segment = m_pAreaBoundarySegment;
            if (segment != null)
            {
                Module1.exic (segment);
                Module1.exib ((void*)segment);
            }
            // Nulling the field turns a second release into a no-op for the native calls, because
            // the null check above skips them.
            m_pAreaBoundarySegment = null;
            base.ReleaseUnmanagedResources();
        }

        unsafe private protected RoomBoundarySegment* getAreaBoundarySegment()
        {
           return m_pAreaBoundarySegment;
        }

        unsafe internal RoomBoundarySegment* getNativeObjectAsRoomBoundarySegment()
        {
            return m_pAreaBoundarySegment;
        }
    }
}
