/*
 * Bridges the shared-coordinates save callbacks between the native layer and managed code, in both
 * directions. For each callback interface, a creator registers itself in
 * MapOfManagedWrapperCreators under that interface type. When asked, it wraps a user object
 * implementing the interface in a ManagedWrapper derived from the proxy base class. The native
 * side then calls the wrapper, which converts the proxy link argument to a managed RevitLinkType,
 * invokes the user's method and casts the answer back to the proxy option type.
 * ISaveSharedCoordinatesCallbackForUnloadLocallyProxy works the other way: it holds a native
 * wrapper behind the managed interface and disposes it on explicit disposal.
 */
namespace Autodesk.Revit.DB
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;

    /// <summary>
    /// Adapter that the native layer sees as an ISaveSharedCoordinatesCallbackBase; every call it
    /// receives is forwarded to the user object held in m_managedInstance.
    /// </summary>
    internal unsafe class ISaveSharedCoordinatesCallbackManagedWrapper : Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackBase
    {
        /// <summary>
        /// The user-supplied callback. It is set once in the constructor and handed back unchanged
        /// by getManagedISaveSharedCoordinatesCallback.
        /// </summary>
        protected ISaveSharedCoordinatesCallback m_managedInstance;

        internal ISaveSharedCoordinatesCallbackManagedWrapper(ISaveSharedCoordinatesCallback managedInstance)
        {
            this.m_managedInstance = managedInstance;
        }

        public virtual Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsProxy GetSaveModifiedLinksOption(Autodesk.Revit.Proxy.DB.RevitLinkTypeProxy link)
        {
            SaveModifiedLinksOptions t;

            RevitLinkType m_cash_at0;
            // at0 starts as null so that it is definitely assigned for the ref call. ToManaged
            // sets it to the managed counterpart of the proxy link, and that value is what the
            // user callback receives.
            RevitLinkType at0 = null;
            ManagedObjectConverter.ToManaged(link, ref at0);
            // This runs user code; an exception thrown there leaves the method before KeepAlive
            // and the result cast.
            t = (this.m_managedInstance as ISaveSharedCoordinatesCallback).GetSaveModifiedLinksOption(m_cash_at0 = at0);
            // Keeps this wrapper reachable until the user call has returned, so the collector
            // cannot reclaim it while the native caller is still inside the call.
            GC.KeepAlive(this);
            // The explicit cast turns the managed option into the proxy option type that the
            // native caller expects.
            return (Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsProxy)t;
        }

        internal ISaveSharedCoordinatesCallback getManagedISaveSharedCoordinatesCallback()
        {
            return this.m_managedInstance;
        }
    }

    internal unsafe class ISaveSharedCoordinatesCallbackInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Holds the registered creator so it stays referenced after create returns; the
        /// registration itself happens in the private constructor.
        /// </summary>
        private static ISaveSharedCoordinatesCallbackInterfaceWrapperCreator s_managedWrapperCreator;

        /// <summary>
        /// This must run before a native request for this interface can find a creator. Each call
        /// builds a new instance, and each new instance adds itself to the map again.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new ISaveSharedCoordinatesCallbackInterfaceWrapperCreator();
        }

        /// <summary>
        /// Returns null instead of throwing when the object, or a null argument, does not implement
        /// ISaveSharedCoordinatesCallback; the caller has to deal with that null.
        /// </summary>
        public override ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            ISaveSharedCoordinatesCallback m_cast_at0;
            if ((m_cast_at0 = interfaceObject as ISaveSharedCoordinatesCallback) != null)
            {
                return new ISaveSharedCoordinatesCallbackManagedWrapper(m_cast_at0);
            }

            return null;
        }

        private ISaveSharedCoordinatesCallbackInterfaceWrapperCreator()
        {
            MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.ISaveSharedCoordinatesCallback), this);
        }
    }

    internal unsafe partial class ISaveSharedCoordinatesCallbackForUnloadLocallyProxy : ISaveSharedCoordinatesCallbackForUnloadLocally, IDisposable
    {
        /// <summary>
        /// The native-side wrapper this managed object stands in for. It is null if the constructor
        /// received an object of another type.
        /// </summary>
        private Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyNativeWrapper m_proxy;

        internal ISaveSharedCoordinatesCallbackForUnloadLocallyProxy(object pNativeWrapper)
        {
            m_proxy = pNativeWrapper as Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyNativeWrapper;
        }

        private void Destroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeNative()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Only the disposing path touches m_proxy, because on the finalizer path other managed
        /// objects may already have been finalized. Comparing through object skips any overloaded
        /// equality operator.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyNativeWrapper mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            GC.KeepAlive(this);
        }

        internal Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyNativeWrapper getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyNativeWrapper getProxyAsISaveSharedCoordinatesCallbackForUnloadLocallyBase()
        {
            return m_proxy;
        }

        /// <summary>
        /// Calls ReleaseUnmanagedResources directly, which has the same effect that Destroy and
        /// FinalizeNative have for the same flag.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Dispose(true) already suppresses finalization, so the repeat here changes nothing
        /// further.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Uses the same forwarding scheme as ISaveSharedCoordinatesCallbackManagedWrapper, for the
    /// unload-locally callback and its own option type.
    /// </summary>
    internal unsafe class ISaveSharedCoordinatesCallbackForUnloadLocallyManagedWrapper : Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyBase
    {
        protected ISaveSharedCoordinatesCallbackForUnloadLocally m_managedInstance;

        internal ISaveSharedCoordinatesCallbackForUnloadLocallyManagedWrapper(ISaveSharedCoordinatesCallbackForUnloadLocally managedInstance)
        {
            this.m_managedInstance = managedInstance;
        }

        public virtual Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsForUnloadLocallyProxy GetSaveModifiedLinksOptionForUnloadLocally(Autodesk.Revit.Proxy.DB.RevitLinkTypeProxy link)
        {
            SaveModifiedLinksOptionsForUnloadLocally t;

            RevitLinkType m_cash_at0;
            // Same null start and ToManaged conversion as above; the converted link is passed
            // straight to the user's method.
            RevitLinkType at0 = null;
            ManagedObjectConverter.ToManaged(link, ref at0);
            t = (this.m_managedInstance as ISaveSharedCoordinatesCallbackForUnloadLocally).GetSaveModifiedLinksOptionForUnloadLocally(m_cash_at0 = at0);
            GC.KeepAlive(this);
            return (Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsForUnloadLocallyProxy)t;
        }

        internal ISaveSharedCoordinatesCallbackForUnloadLocally getManagedISaveSharedCoordinatesCallbackForUnloadLocally()
        {
            return this.m_managedInstance;
        }
    }

    internal unsafe class ISaveSharedCoordinatesCallbackForUnloadLocallyInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        private static ISaveSharedCoordinatesCallbackForUnloadLocallyInterfaceWrapperCreator s_managedWrapperCreator;

        public static void create()
        {
            s_managedWrapperCreator = new ISaveSharedCoordinatesCallbackForUnloadLocallyInterfaceWrapperCreator();
        }

        /// <summary>
        /// Mirror of the creator above, keyed on ISaveSharedCoordinatesCallbackForUnloadLocally;
        /// create must run before native code can have such an object wrapped.
        /// </summary>
        public override ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            ISaveSharedCoordinatesCallbackForUnloadLocally m_cast_at0;
            if ((m_cast_at0 = interfaceObject as ISaveSharedCoordinatesCallbackForUnloadLocally) != null)
            {
                return new ISaveSharedCoordinatesCallbackForUnloadLocallyManagedWrapper(m_cast_at0);
            }

            return null;
        }

        private ISaveSharedCoordinatesCallbackForUnloadLocallyInterfaceWrapperCreator()
        {
            MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.ISaveSharedCoordinatesCallbackForUnloadLocally), this);
        }
    }
}
