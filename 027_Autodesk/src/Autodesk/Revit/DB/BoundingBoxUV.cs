using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An axis aligned bounding box of UV coordinates.
    /// </summary>
    public partial class BoundingBoxUV : IDisposable
    {
        private UV m_min;
        private UV m_max;
        /// <summary>
        /// Non-null only while this box owns a native envelope. The borrowing constructors leave it
        /// null, so release never frees memory owned elsewhere.
        /// </summary>
        private unsafe Envelope* m_pEnvelope;

        private void OnDestruct()
        {
            ReleaseUnmanagedResources(true);
        }

        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Frees the unmanaged resources for an instance of the class.
        /// </summary>
        /// <param name="disposing">Specifies if the Dispose method called this function or if this is a finalization.</param>
        protected virtual unsafe void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release runs only when an envelope is held. The pointer is cleared afterwards, so a
            // second call does nothing.
            Envelope* pEnvelope = m_pEnvelope;
            if (null != pEnvelope)
            {
                // An explicit Dispose deletes the envelope directly. The finalizer path frees it
                // through the document's memory, and only while an application still exists;
                // otherwise the memory is left and only the pointer is cleared.
                if (disposing)
                {
                    Autodesk.Revit.DBExports.ExportVersionedDBEnvelopeDelete((void*)pEnvelope);
                }
                else if (Autodesk.Revit.DBExports.ExportVersionedDocGetApplication() != null)
                {
                    Autodesk.Revit.DBExports.ExportVersionedDocApplicationMemFree(Autodesk.Revit.DBExports.ExportVersionedDocGetDoc(Autodesk.Revit.DBExports.ExportVersionedDocGetApplication()), m_pEnvelope);
                }
                m_pEnvelope = null;
            }
        }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="pEnvelope">Pointer to DB Envelope.</param>
        /// <param name="owned">If this class owns the pointer.</param>
        internal unsafe BoundingBoxUV(Envelope* pEnvelope, 
            [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_pEnvelope = null;
            // The corners are copied from the envelope in every case. The pointer is kept only
            // when owned is true, because keeping it is what later makes release free it.
            setFromEnvelope((Envelope*)pEnvelope);
            if (owned)
            {
                m_pEnvelope = pEnvelope;
            }
        }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="pEnvelope">Pointer to DB Envelope.</param>
        internal unsafe BoundingBoxUV(Envelope* pEnvelope)
        {
            // This constructor never takes ownership, so the caller must free the envelope.
            m_pEnvelope = null;
            setFromEnvelope((Envelope*)pEnvelope);
        }

        /// <summary>
        /// Constructs the object from min and max points.
        /// </summary>
        /// <param name="min_u">The minimum U value of the bounding box.</param>
        /// <param name="min_v">The minimum V value of the bounding box.</param>
        /// <param name="max_u">The maximum U value of the bounding box.</param>
        /// <param name="max_v">The maximum V value of the bounding box.</param>
        public unsafe BoundingBoxUV(double min_u, double min_v, 
            double max_u, double max_v)
        {
            // No native envelope is created, so release has nothing to free.
            m_pEnvelope = null;
            m_min = new UV(min_u,min_v);
            m_max = new UV(max_u, max_v);
        }

        /// <summary>
        /// Constructs an empty bounding box.
        /// </summary>
        public unsafe BoundingBoxUV()
        {
            m_pEnvelope = null;
            // Both corners are default UV values.
            m_min = new UV();
            m_max = new UV();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // True comes from Dispose(); false comes from the finalization path.
            if (disposing)
            {
                OnDestruct();
            }
            else
            {
                OnFinalize();
            }
        }

        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The native envelope is already freed, so finalization is skipped.
            GC.SuppressFinalize(this);
        }
    }
}
