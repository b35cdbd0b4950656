/*
 * Wires the structural sections external service into the bridge. A bridge creator registers
 * IStructuralSectionsServer, a proxy wraps native servers over the IExternalServerProxy base, and
 * StructuralSectionsServiceData manages a native data object. That object is either owned through
 * m_pOwnedObject or reached through a StructuralSectionsWeakRef, whose assign method can point it
 * at a native object. Dispose() frees the owned pointer with Module1.fhlx and delete; the
 * finalizer instead passes it to Module1.etap through Module1.evrh when Module1.evni() is
 * non-null.
 */
using System;

namespace Autodesk.Revit.DB.Structure
{
    internal class IStructuralSectionsServerBridgeCreator : InterfaceBridgeCreator
    {
        private static IStructuralSectionsServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IStructuralSectionsServerBridgeCreator();
        }

        private IStructuralSectionsServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IStructuralSectionsServer), this);
        }
    }

    internal partial class IStructuralSectionsServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IStructuralSectionsServer
    {
        internal unsafe IStructuralSectionsServerProxy(global::IStructuralSectionsServer* nativeObject, bool owned)
            : base((global::IExternalServer*)nativeObject, owned)
        {
        }

        internal unsafe IStructuralSectionsServerProxy(global::IStructuralSectionsServer* nativeObject)
            : base((global::IExternalServer*)nativeObject)
        {
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// The empty hook runs first and base.Dispose runs in finally, so the base proxy is
        /// disposed even if a derived hook throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionsServiceData : IDisposable
    {
        private readonly StructuralSectionsWeakRef m_wpRefObject;
        private unsafe global::StructuralSectionsServiceData* m_pOwnedObject;

        ~StructuralSectionsServiceData()
        {
            Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::StructuralSectionsServiceData* owned = m_pOwnedObject;
            if (owned == null)
                return;

            // On the explicit path the wrapper owns the native object, so Module1.fhlx is called
            // on it and then its memory is deleted.
            if (disposing)
            {
                Module1.fhlx(owned);
                Module1.delete((void*)owned);
            }
            else if (Module1.evni() != null)
            {
                RevitApplication* application = Module1.evni();
                Module1.etap(Module1.evrh(application), m_pOwnedObject);
            }
            // Nulling the field makes any repeated call return at the null check above.
            m_pOwnedObject = null;
        }

        private protected unsafe global::StructuralSectionsServiceData* getNativeObject()
        {
            global::StructuralSectionsServiceData* owned = m_pOwnedObject;
            return owned != null ? owned : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::StructuralSectionsServiceData* getNativeObjectAsStructuralSectionsServiceData()
        {
            return getNativeObject();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
