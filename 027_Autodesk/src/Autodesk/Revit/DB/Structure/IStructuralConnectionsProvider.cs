/*
 * Links structural connection providers between the native side and managed code.
 * IStructuralConnectionsProviderProxy holds a native wrapper behind the managed interface and
 * disposes it on explicit disposal. IStructuralConnectionsProviderManagedWrapper works the other
 * way: it converts each proxy data argument to its managed class, calls the user's provider and
 * returns its bool. IStructuralConnectionsProviderInterfaceWrapperCreator registers in
 * MapOfManagedWrapperCreators once create runs and builds those wrappers for matching objects.
 * StructuralConnectionMatchType wraps a match-type proxy, either received as is or newly created
 * from a Guid with optional sort orders.
 */
namespace Autodesk.Revit.DB.Structure
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;

    internal unsafe partial class IStructuralConnectionsProviderProxy : IStructuralConnectionsProvider, IDisposable
    {
        /// <summary>
        /// The native wrapper behind this managed provider. It is null when the constructor
        /// argument is of another type, and the release path checks for that.
        /// </summary>
        private Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderNativeWrapper m_proxy;

        internal IStructuralConnectionsProviderProxy(object pNativeWrapper)
        {
            m_proxy = pNativeWrapper as Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderNativeWrapper;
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
        /// On the disposing path, disposes the native wrapper if there is one. The finalizer path
        /// (false) leaves it alone, because other managed objects may already be finalized.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderNativeWrapper mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            GC.KeepAlive(this);
        }

        internal Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderNativeWrapper getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderNativeWrapper getProxyAsIStructuralConnectionsProviderBase()
        {
            return m_proxy;
        }

        /// <summary>
        /// Calls ReleaseUnmanagedResources directly with the flag, which has the same effect as the
        /// Destroy and FinalizeNative routes in the data classes.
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
        /// Dispose(true) has already suppressed finalization, so repeating it here changes nothing.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Adapter that the native side calls as an IStructuralConnectionsProviderBase. Each method
    /// converts its proxy argument, calls the user's provider and passes back the bool with
    /// single-byte marshalling.
    /// </summary>
    internal unsafe class IStructuralConnectionsProviderManagedWrapper : Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderBase
    {
        protected IStructuralConnectionsProvider m_managedInstance;

        internal IStructuralConnectionsProviderManagedWrapper(IStructuralConnectionsProvider managedInstance)
        {
            this.m_managedInstance = managedInstance;
        }

        /// <summary>
        /// Converts the data proxy into a StructuralConnectionsProviderData for the provider; the
        /// provider's true or false is returned as is.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetAvailableConnectionTypes(Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionsProviderDataProxy data)
        {
            bool t;
            StructuralConnectionsProviderData m_cash_at0;
            StructuralConnectionsProviderData at0 = null;
            ManagedObjectConverter.ToManaged(data, ref at0);
            // m_managedInstance is already typed as the interface, so no cast is needed here,
            // unlike in the rebar wrapper.
            t = this.m_managedInstance.GetAvailableConnectionTypes(m_cash_at0 = at0);
            // Keeps this wrapper reachable until the provider returns; an exception from the
            // provider skips this line.
            GC.KeepAlive(this);
            return t;
        }

        /// <summary>
        /// GetTypeInfo, GetTypeCodeCheckingStatus and GetConnectionTypeVisibility all take the same
        /// StructuralConnectionTypeInfoData conversion and differ only in which provider method
        /// they call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetTypeInfo(Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy data)
        {
            bool t;

            StructuralConnectionTypeInfoData m_cash_at0;
            StructuralConnectionTypeInfoData at0 = null;
            ManagedObjectConverter.ToManaged(data, ref at0);
            t = this.m_managedInstance.GetTypeInfo(m_cash_at0 = at0);
            GC.KeepAlive(this);
            return t;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetTypeCodeCheckingStatus(Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy data)
        {
            bool t;

            StructuralConnectionTypeInfoData m_cash_at0;
            StructuralConnectionTypeInfoData at0 = null;
            ManagedObjectConverter.ToManaged(data, ref at0);
            t = this.m_managedInstance.GetTypeCodeCheckingStatus(m_cash_at0 = at0);
            GC.KeepAlive(this);
            return t;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetConnectionTypeVisibility(Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeInfoDataProxy data)
        {
            bool t;

            StructuralConnectionTypeInfoData m_cash_at0;
            StructuralConnectionTypeInfoData at0 = null;
            ManagedObjectConverter.ToManaged(data, ref at0);
            t = this.m_managedInstance.GetConnectionTypeVisibility(m_cash_at0 = at0);
            GC.KeepAlive(this);
            return t;
        }

        /// <summary>
        /// Returns the provider exactly as it was handed to the constructor.
        /// </summary>
        internal IStructuralConnectionsProvider getManagedIStructuralConnectionsProvider()
        {
            return this.m_managedInstance;
        }
    }

    internal unsafe class IStructuralConnectionsProviderInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        private static IStructuralConnectionsProviderInterfaceWrapperCreator s_managedWrapperCreator;

        /// <summary>
        /// This must run before native code can have an IStructuralConnectionsProvider wrapped.
        /// Each call creates a new instance, and that instance registers itself.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new IStructuralConnectionsProviderInterfaceWrapperCreator();
        }

        /// <summary>
        /// Returns null for any object, including null, that does not implement
        /// IStructuralConnectionsProvider.
        /// </summary>
        public override ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            IStructuralConnectionsProvider m_cast_at0;
            if ((m_cast_at0 = interfaceObject as IStructuralConnectionsProvider) != null)
            {
                return new IStructuralConnectionsProviderManagedWrapper(m_cast_at0);
            }

            return null;
        }

        private IStructuralConnectionsProviderInterfaceWrapperCreator()
        {
            MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.Structure.IStructuralConnectionsProvider), this);
        }
    }

    /// <summary>
    /// Holds a structural connection match-type proxy and disposes it on explicit disposal,
    /// following the same pattern as the rebar data classes.
    /// </summary>
    internal unsafe class StructuralConnectionMatchType : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy m_proxy;

        internal StructuralConnectionMatchType(object proxy)
        {
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy;
        }

        /// <summary>
        /// Asks ManagedObjectConverter to build a new proxy from the Guid and the nested sortOrders
        /// list, which is passed along unchanged.
        /// </summary>
        internal StructuralConnectionMatchType(Guid guid, IList<IList<int>> sortOrders)
        {
            this.m_proxy = ManagedObjectConverter.CreateStructuralConnectionMatchTypeProxy(guid, sortOrders);
            // Keeps the new object reachable until the created proxy has been stored.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds a proxy from the Guid alone, through the overload without sort orders.
        /// </summary>
        internal StructuralConnectionMatchType(Guid guid)
        {
            this.m_proxy = ManagedObjectConverter.CreateStructuralConnectionMatchTypeProxy(guid);
            GC.KeepAlive(this);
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
        /// The proxy is disposed only when disposing is true, and a null m_proxy is skipped.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Asks the proxy on each read; it requires a non-null m_proxy.
        /// </summary>
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy getProxyAsStructuralConnectionMatchTypeProxy()
        {
            return this.m_proxy;
        }

        /// <summary>
        /// true goes through Destroy, which releases and suppresses finalization; false goes
        /// through FinalizeNative, which releases nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Destroy();
            }
            else
            {
                this.FinalizeNative();
            }
        }

        /// <summary>
        /// Destroy has already suppressed finalization inside Dispose(true); the repeat has no
        /// extra effect.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
