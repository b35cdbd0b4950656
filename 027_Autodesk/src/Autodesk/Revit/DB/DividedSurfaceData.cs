/*
 * Holds a native document access pointer and an element id pointer and uses them to look up native
 * objects. getElement and getCell both copy the id, read a pointer from the start of the document
 * access block, and pass both to Module1.enbw; getCell then passes that result on to Module1.doqb.
 * Release clears both fields to null, so any lookup must come before it.
 */
using System;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
    [Obsolete("This class is obsolete in Revit 2014.  Use 'DividedSurface::GetReferencesWithDividedSurfaces' and 'DividedSurface::GetDividedSurfaceForReference' instead.")]
    public class DividedSurfaceData : APIObject
    {
        internal unsafe global::ControlledDocAccess* m_pCda;

        internal unsafe global::ElementId* m_pId;

        protected override unsafe void ReleaseUnmanagedResources()
        {
            Module1.encg(this.m_pCda);
            this.m_pCda = null;
            Module1.eoix(this.m_pId);
            this.m_pId = null;
            base.ReleaseUnmanagedResources();
        }

        internal unsafe global::Element* getElement()
        {
            global::ElementId ele = *this.m_pId;
            void* aFileCDA = (void*)(*(long*)this.m_pCda);
            return Module1.enbw(aFileCDA, ele);
        }

        internal unsafe global::ControlledDocAccess* getCDA()
        {
            return this.m_pCda;
        }

        internal unsafe DividedSurfaceMapForHostCell* getCell()
        {
            global::ElementId ele = *this.m_pId;
            void* aFileCDA = (void*)(*(long*)this.m_pCda);
            return Module1.doqb((void*)Module1.enbw(aFileCDA, ele));
        }
    }
}
