using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed wrapper over a native Pick. The base receives a zero handle, and the pick, document
    /// access and transform pointers are freed in ReleaseUnmanagedResources.
    /// </summary>
    public unsafe partial class Reference : APIObject
    {
        private Pick* m_pPick;
        private global::ControlledDocAccess* m_pCDA;
        private double m_proximity;
        private GeometryObject m_geometryObject;
        private NativeTransform* m_pTrf;

        /// <summary>
        /// Constructor that takes a Pick, used internally when creating C# objects corresponding to the objects passed
        /// back from the core.
        /// </summary>
        /// <param name="object">The Pick pointer.</param>
        /// <param name="owned">True to transfer Pick deletion control to the newly created Reference object, false otherwise.</param>
        internal Reference(Pick* @object, bool owned) : base((IntPtr)0, owned)
        {
            m_pPick = @object;
            m_pCDA = null;
            m_proximity = 0.0;
            m_geometryObject = null;
            m_pTrf = null;
        }

        /// <summary>
        /// This constructor is used internally to wrap the Pick pointer passed from C++.
        /// </summary>
        /// <param name="object">The Pick pointer.</param>
        internal Reference(Pick* @object) : base((IntPtr)0)
        {
            m_pPick = @object;
            m_pCDA = null;
            m_proximity = 0.0;
            m_geometryObject = null;
            m_pTrf = null;
        }

        
        /// <summary>
        /// Releases all unmanaged resources before this instance is returned to the heap.
        /// </summary>
        protected override void ReleaseUnmanagedResources()
        {
            // The pick is destroyed only when this instance owns it. A pick it does not own is
            // left for its owner to free.
            if (this.getAutoDestruct())
            {
                Pick* @object = m_pPick;
                if (@object != null)
                {
                    Pick* data = @object;
                    // DestroyPick runs before DeletePick. The pointer is then cleared, so a second
                    // release finds null and skips this block.
                    NativeModule.DestroyPick(data);
                    NativeModule.DeletePick((void*) data);
                    m_pPick = null;
                    // Clearing ownership makes getPickForWrite return null from now on.
                    this.setAutoDestruct(false);
                }
            }
            // The document access and transform are freed whether or not the pick was owned.
            global::ControlledDocAccess* cda = m_pCDA;
            if (cda != null)
            {
                NativeModule.DeleteControlledDocAccess((void*) cda);
                m_pCDA = null;
            }
            NativeTransform* trf = m_pTrf;
            if (trf != null)
            {
                NativeModule.DeleteTransform((void*) trf);
                m_pTrf = null;
            }
            base.ReleaseUnmanagedResources();
        }

        internal Pick* getPick()
        {
            return m_pPick;
        }

        /// <summary>
        /// Retrieves a pointer to the internal object that allows managed code to make changes to a writeable object, if it is safe to do so.
        /// </summary>
        internal Pick* getPickForWrite()
        {
            // Write access needs both a writeable wrapper and ownership of the pick. Callers must
            // handle null.
            if (!IsReadOnly && this.getAutoDestruct())
            {
                return m_pPick;
            }
            return null;
        }

        /// <summary>
        /// Same rule as getPickForWrite, so this can return null even when m_pPick is set.
        /// </summary>
        internal Pick* getNativeObjectAsPick()
        {
            return getPickForWrite();
        }

        internal Pick* getNativeObjectAsConstPick()
        {
            return m_pPick;
        }

        internal Autodesk.Revit.DB.GeometryObject getGeometryObject()
        {
            return m_geometryObject;
        }

        // Returns the CDA used to resolve this Reference
        internal global::ControlledDocAccess* getCDA()
        {
            return m_pCDA;
        }

        /// <summary>
        /// Refreshes the encapsulated geometry object when possible.
        /// </summary>
        private void Refresh()
        {
            // Does nothing when there is no cached geometry or it does not allow refresh.
            if (m_geometryObject != null && m_geometryObject.allowRefresh())
            {
                Autodesk.Revit.DB.GeometryObject newGeometry;
                Pick* pick = m_pPick;

                newGeometry = NativeModule.ResolveReferenceGeometry(m_pCDA, pick);

                // The stale cache is cleared before throwing, so getGeometryObject returns null
                // after a failed refresh.
                if (newGeometry == null)
                {
                    m_geometryObject = null;
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIReference.cpp", 173, "Autodesk::Revit::DB::Reference::Refresh"), 
                        "Unable to refresh geometry object for this Reference.  This may be because the geometry object referred to no longer exists in the current Revit geometry.");
                }
                else
                {
                    m_geometryObject = newGeometry;
                }
            }
        }
    }
}
