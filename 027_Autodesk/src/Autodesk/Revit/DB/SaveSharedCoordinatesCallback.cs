/*
 * Registers a bridge creator for ISaveSharedCoordinatesCallback and defines the proxy that reaches
 * a native callback through either an owned pointer or a SharedCoordinatesCallbackWeakRef. The
 * proxy's Dispose(true) runs ReleaseUnmanagedResources and then disposes the weak reference in a
 * finally block. Finalization runs only the release step.
 */
using System;

namespace Autodesk.Revit.DB
{
    internal class ISaveSharedCoordinatesCallbackBridgeCreator : InterfaceBridgeCreator
    {
        private static ISaveSharedCoordinatesCallbackBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new ISaveSharedCoordinatesCallbackBridgeCreator();
        }

        private ISaveSharedCoordinatesCallbackBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(ISaveSharedCoordinatesCallback), this);
        }
    }

    internal partial class ISaveSharedCoordinatesCallbackProxy : ISaveSharedCoordinatesCallback, IDisposable
    {
        private readonly SharedCoordinatesCallbackWeakRef m_wpRefObject;
        private unsafe global::ISaveSharedCoordinatesCallback* m_pOwnedObject;

        ~ISaveSharedCoordinatesCallbackProxy()
        {
            Dispose(false);
        }

        protected unsafe global::ISaveSharedCoordinatesCallback* getNativeObject()
        {
            global::ISaveSharedCoordinatesCallback* owned = m_pOwnedObject;
            // A non-null owned pointer wins; otherwise each call resolves the target again through
            // the weak reference's getValidPtr.
            return owned != null ? owned : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::ISaveSharedCoordinatesCallback* getNativeObjectAsISaveSharedCoordinatesCallback()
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
            // SuppressFinalize follows the release so the finalizer does not repeat it.
            GC.SuppressFinalize(this);
        }
    }
}
