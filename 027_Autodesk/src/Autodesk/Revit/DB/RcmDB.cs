/*
 * Wraps proxy objects in managed classes and adapts managed server implementations to proxy-facing
 * interfaces. Each data class holds one proxy in m_proxy. That proxy is either built through
 * ManagedObjectsFactory or adopted from an object handed to the internal constructor, and
 * disposing the class disposes that proxy. The two managed-wrapper classes turn each proxy
 * argument into its managed counterpart with ManagedObjectsFactory.getManagedObject, call the
 * wrapped server, and return the proxy behind the managed result, or null. Each creator class
 * registers itself in MapOfManagedWrapperCreators under its server interface type when create()
 * runs, and later wraps any object that implements that interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB
{
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;
    /// <summary>
    /// Allow read and write RCM attributes.
    /// </summary>
    public class IFCUserDefinedProperty: IDisposable
    {
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="ifcPropertyName">IFC property name.</param>
        /// <param name="revitPropertyId">Revit property Id.</param>
        /// <param name="revitPropertyName">Revit property name.</param>
        /// <param name="dataType">Data type.</param>
        /// <param name="propertyType">Attribute type.</param>
        /// <param name="dataTypeDefined">Data type defined.</param>
        public IFCUserDefinedProperty(string ifcPropertyName, ElementId revitPropertyId, string revitPropertyName, string dataType, IFCUserDefinedPropertyType propertyType, string dataTypeDefined)
        {
            // Forwards all six arguments unchanged to the factory and keeps the returned proxy as
            // this object's only link to the property data. IsValidObject and both Dispose paths
            // act on that proxy alone. No argument is checked here, so null names or ids reach the
            // factory as they are.
            m_proxy = ManagedObjectsFactory.createIFCUserDefinedPropertyProxy(ifcPropertyName, revitPropertyId, revitPropertyName, dataType, propertyType, dataTypeDefined);
            // Keeps this wrapper reachable until the factory call has returned and m_proxy is
            // assigned, so the collector cannot treat it as dead partway through construction.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Construction.
        /// The default constructor leaves the properties to default values.
        /// </summary>
        public IFCUserDefinedProperty()
        {
            // The factory alone decides the starting values. Unlike the adopting constructor, this
            // always gets a proxy from the factory instead of casting one.
            m_proxy = ManagedObjectsFactory.createIFCUserDefinedPropertyProxy();
            GC.KeepAlive(this);
        }

        /**
         * @name Public virtual methods
         */
        ///@{

        private void _Dispose()
        {
            // Releases with disposing true, which disposes m_proxy. It then suppresses
            // finalization, because the release has already run.
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases with disposing false. On that path ReleaseUnmanagedResources skips the proxy
        /// entirely and only calls KeepAlive, so nothing is freed.
        /// </summary>
        private void _Dispose_()
        {
            ReleaseUnmanagedResources(false);
        }

        ///@}

        /// <summary>
        /// Virtual Destructor. It releases unmanaged resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the disposing path touches m_proxy. The proxy is read into a local, and the
            // null-conditional call turns a null proxy into a no-op instead of an exception. A
            // null proxy can come from the adopting constructor's failed cast.
            if (disposing)
            {
                var proxyObject = m_proxy;
                proxyObject?.Dispose();
            }
            // Keeps the wrapper reachable until the proxy's Dispose has returned.
            GC.KeepAlive(this);
        }
        /**
         * @name Public properties
         */
        ///@{

        /// <summary>
        /// Determines if this object is valid.
        /// </summary>
        public bool IsValidObject
        {
            // The getter's bool result is marshalled as a single byte across the interop boundary.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Validity is read live from the proxy, and nothing is cached in the wrapper. If
                // m_proxy is null, this line throws NullReferenceException instead of returning
                // false. Dispose never clears m_proxy, so after disposal this still queries the
                // same, already disposed, proxy.
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret;
            }
        }
        ///@}

        internal Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy m_proxy;

        /// <summary>
        /// Both getters return the same reference. The wrapper still disposes that proxy in its own
        /// Dispose, so a caller holding the returned proxy sees it disposed whenever this wrapper
        /// is.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy getProxyAsIFCUserDefinedPropertyProxy()
        {
            return m_proxy;
        }
    
        /// <summary>
        /// Adopts an existing object as the proxy. The as cast yields null, with no exception, when
        /// the object is null or of another type. Unlike the public constructors, this path makes
        /// no factory call.
        /// </summary>
        internal IFCUserDefinedProperty(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy;
        }
    
        /// <summary>
        /// Both branches end in ReleaseUnmanagedResources, so a subclass that overrides it changes
        /// what every Dispose path does.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
    
        /// <summary>
        /// Public entry point. Calling Dispose twice calls the proxy's Dispose twice, because
        /// m_proxy is never cleared; what a second call does is up to the proxy.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Holds the proxy for one schema download result. The result is built from either a schema
    /// string or a ParameterDownloadStatus, or an existing proxy object is adopted. Disposal
    /// follows the same chain as IFCUserDefinedProperty.
    /// </summary>
    class SchemaDownloadResult: IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.SchemaDownloadResultProxy m_proxy;

        internal SchemaDownloadResult(object proxy)
        {
            // A wrong-typed or null object leaves m_proxy null. IsValidObject would then throw,
            // while Dispose does nothing.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.SchemaDownloadResultProxy;
        }

        private void _Dispose()
        {
            // Disposing release followed by finalizer suppression, as in the other wrappers in
            // this document.
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
    
        private void _Dispose_()
        {
            // Non-disposing release, which leaves the proxy untouched.
            ReleaseUnmanagedResources(false);
        }

        /**
         * @name Public virtual methods
         */
        ///@{

        /// <summary>
        /// Virtual Destructor. It releases unmanaged resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the disposing path disposes the proxy, and a null proxy is skipped.
            if (disposing)
            {
                var proxyObject = m_proxy;
                proxyObject?.Dispose();
            }
            GC.KeepAlive(this);
        }
        /**
         * @name Public properties
         */
        ///@{

        /// <summary>
        /// Determines if this object is valid.
        /// </summary>
        public bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Reads the proxy directly, so a null m_proxy throws here.
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret;
            }
        }
        ///@}

        internal SchemaDownloadResult(string schema)
        {
            // Builds the proxy from a schema string. Neither null nor empty text is checked before
            // the factory call.
            m_proxy = ManagedObjectsFactory.createSchemaDownloadResultProxy(schema);
            GC.KeepAlive(this);
        }
    
        internal SchemaDownloadResult(ParameterDownloadStatus status)
        {
            // Builds the proxy from a status value alone, with no schema text.
            m_proxy = ManagedObjectsFactory.createSchemaDownloadResultProxy(status);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the owned proxy without transferring it; this wrapper's Dispose still disposes
        /// it.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.SchemaDownloadResultProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.SchemaDownloadResultProxy getProxyAsSchemaDownloadResultProxy()
        {
            return m_proxy;
        }
    
        /// <summary>
        /// Both branches reach ReleaseUnmanagedResources, and only the true branch suppresses
        /// finalization.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
    
        /// <summary>
        /// m_proxy is not cleared, so a repeated call disposes the same proxy again.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same wrapper shape for a bindings download result. It is built from a
    /// ParameterDownloadOptions instance, or from a status plus a message.
    /// </summary>
    class BindingsDownloadResult: IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.BindingsDownloadResultProxy m_proxy;

        internal BindingsDownloadResult(object proxy)
        {
            // Adopts a proxy object, leaving null when the cast fails.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.BindingsDownloadResultProxy;
        }
        
        private void _Dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        
        private void _Dispose_()
        {
            ReleaseUnmanagedResources(false);
        }

        /**
         * @name Public virtual methods
         */
        ///@{
        
        /// <summary>
        /// Virtual Destructor. It releases unmanaged resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                var proxyObject = m_proxy;
                // Disposes only this wrapper's proxy, never the options object given to the
                // constructor.
                proxyObject?.Dispose();
            }
            GC.KeepAlive(this);
        }
        /**
         * @name Public properties
         */
        ///@{
        
        /// <summary>
        /// Determines if this object is valid.
        /// </summary>
        public bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Live read from the proxy, which throws if the adopted object was not a
                // BindingsDownloadResultProxy.
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret;
            }
        }
        ///@}

        internal BindingsDownloadResult(ParameterDownloadOptions bindings)
        {
            // The managed options object is passed to the factory. This wrapper neither stores nor
            // disposes it, so the caller keeps responsibility for disposing it.
            m_proxy = ManagedObjectsFactory.createBindingsDownloadResultProxy(bindings);
            GC.KeepAlive(this);
        }
    
        internal BindingsDownloadResult(ParameterDownloadStatus status, string message)
        {
            // Status and message go to the factory together, and no options object is involved on
            // this path.
            m_proxy = ManagedObjectsFactory.createBindingsDownloadResultProxy(status, message);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Hands out the owned proxy; it is still disposed along with this wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.BindingsDownloadResultProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.BindingsDownloadResultProxy getProxyAsBindingsDownloadResultProxy()
        {
            return m_proxy;
        }
    
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
    
        /// <summary>
        /// Repeated calls dispose the same proxy each time.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Wrapper for an account download result, built from a name, or from a status plus a message.
    /// </summary>
    class AccountDownloadResult: IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.AccountDownloadResultProxy m_proxy;

        internal AccountDownloadResult(object proxy)
        {
            // Adopting constructor, which leaves null on a type mismatch.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.AccountDownloadResultProxy;
        }
        
        private void _Dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        
        private void _Dispose_()
        {
            ReleaseUnmanagedResources(false);
        }

        /**
         * @name Public virtual methods
         */
        ///@{
        
        /// <summary>
        /// Virtual Destructor. It releases unmanaged resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                var proxyObject = m_proxy;
                // The null-conditional call skips disposal when the proxy is null.
                proxyObject?.Dispose();
            }
            GC.KeepAlive(this);
        }
        /**
         * @name Public properties
         */
        ///@{
        
        /// <summary>
        /// Determines if this object is valid.
        /// </summary>
        public bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Throws NullReferenceException if m_proxy is null.
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret;
            }
        }
        ///@}

        internal AccountDownloadResult(string name)
        {
            // The name string goes to the factory unchecked.
            m_proxy = ManagedObjectsFactory.createAccountDownloadResultProxy(name);
            GC.KeepAlive(this);
        }
    
        internal AccountDownloadResult(ParameterDownloadStatus status, string message)
        {
            // Status and message go to the factory together.
            m_proxy = ManagedObjectsFactory.createAccountDownloadResultProxy(status, message);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the owned proxy without handing over its disposal.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.AccountDownloadResultProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.AccountDownloadResultProxy getProxyAsAccountDownloadResultProxy()
        {
            return m_proxy;
        }
    
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
    
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Wrapper for a symbol-id download result, built from a list of ForgeTypeId or from a status
    /// plus a message.
    /// </summary>
    class SymbolsDownloadResult: IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.SymbolsDownloadResultProxy m_proxy;

        internal SymbolsDownloadResult(object proxy)
        {
            // Adopting constructor, which leaves null on a type mismatch.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.SymbolsDownloadResultProxy;
        }
        
        private void _Dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        
        private void _Dispose_()
        {
            ReleaseUnmanagedResources(false);
        }

        /**
         * @name Public virtual methods
         */
        ///@{
        
        /// <summary>
        /// Virtual Destructor. It releases unmanaged resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                var proxyObject = m_proxy;
                // Disposes only the proxy, not the ForgeTypeId objects given to the list
                // constructor.
                proxyObject?.Dispose();
            }
            GC.KeepAlive(this);
        }
        /**
         * @name Public properties
         */
        ///@{
        
        /// <summary>
        /// Determines if this object is valid.
        /// </summary>
        public bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Live validity read, which throws for a null proxy.
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret;
            }
        }
        ///@}

        internal SymbolsDownloadResult(System.Collections.Generic.IList<Autodesk.Revit.DB.ForgeTypeId> symbolIds)
        {
            // The list is forwarded to the factory as given. No check for null, empty or duplicate
            // ids is made here.
            m_proxy = ManagedObjectsFactory.createSymbolsDownloadResultProxy(symbolIds);
            GC.KeepAlive(this);
        }
    
        internal SymbolsDownloadResult(ParameterDownloadStatus status, string message)
        {
            // Status and message go to the factory, with no id list on this path.
            m_proxy = ManagedObjectsFactory.createSymbolsDownloadResultProxy(status, message);
            GC.KeepAlive(this);
        }

        internal Autodesk.Revit.Proxy.DB.SymbolsDownloadResultProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.SymbolsDownloadResultProxy getProxyAsSymbolsDownloadResultProxy()
        {
            return m_proxy;
        }
    
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
    
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    internal partial class IForgeSchemaServerProxy : IExternalServerProxy, IForgeSchemaServer
    {
        /// <summary>
        /// Passes the native wrapper to the base class after an as cast. An object of another type
        /// reaches the base as null.
        /// </summary>
        internal IForgeSchemaServerProxy(object pNativeWrapper): base(pNativeWrapper as Autodesk.Revit.Proxy.DB.IForgeSchemaServerNativeWrapper)
        {
        }

        internal Autodesk.Revit.Proxy.DB.IForgeSchemaServerNativeWrapper getProxyAsIForgeSchemaServerBase()
        {
            // Casts whatever the base holds back to the schema-server native wrapper type, giving
            // null if it is some other kind.
            return getProxy() as Autodesk.Revit.Proxy.DB.IForgeSchemaServerNativeWrapper;
        }
    }

    partial class IForgeSchemaServerManagedWrapper: IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.IForgeSchemaServerBase
    {
        /// <summary>
        /// Proxy-facing entry for GetSchema. It converts the type-id proxy to a managed
        /// ForgeTypeId, calls the wrapped server with it and the unchanged region string, then
        /// unwraps the managed result back to its proxy.
        /// </summary>
        public virtual Autodesk.Revit.Proxy.DB.SchemaDownloadResultProxy GetSchema(Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy typeId, string region)
        {
            SchemaDownloadResult ret;
            ForgeTypeId typeIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy param_0 = typeId as Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy;
            // Fills typeIdProxyObject, which starts as null, with the managed ForgeTypeId that
            // corresponds to the proxy argument.
            ManagedObjectsFactory.getManagedObject(param_0, ref typeIdProxyObject);
            ForgeTypeId param_0_0 = typeIdProxyObject;
            // If m_managedInstance does not implement IForgeSchemaServer, the as cast yields null
            // and this call throws NullReferenceException.
            ret = (m_managedInstance as IForgeSchemaServer).GetSchema(param_0_0, region);
            Autodesk.Revit.Proxy.DB.SchemaDownloadResultProxy proxyObject;
            // A null result from the server is passed on as a null proxy. Otherwise the result's
            // own proxy is returned. The result wrapper is deliberately not disposed here, because
            // disposing it would dispose the very proxy being handed back.
            if (ret != null)
            {
                proxyObject = ret.m_proxy;
            }
            else
            {
                proxyObject = null;
            }

            // Keeps this wrapper reachable until the server call and the unwrapping are complete.
            GC.KeepAlive(this);
            return proxyObject;
        }
        /// <summary>
        /// Same steps as GetSchema, but calls the server's GetBindings and unwraps a
        /// BindingsDownloadResult.
        /// </summary>
        public virtual Autodesk.Revit.Proxy.DB.BindingsDownloadResultProxy GetBindings(Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy typeId, string region)
        {
            BindingsDownloadResult ret;
            ForgeTypeId typeIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy param_0 = typeId as Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref typeIdProxyObject);
            ForgeTypeId param_0_0 = typeIdProxyObject;
            ret = (m_managedInstance as IForgeSchemaServer).GetBindings(param_0_0, region);
            Autodesk.Revit.Proxy.DB.BindingsDownloadResultProxy proxyObject;
            // A null result maps to a null proxy, and the result wrapper is left undisposed so
            // that its proxy stays usable.
            if (ret != null)
            {
                proxyObject = ret.m_proxy;
            }
            else
            {
                proxyObject = null;
            }

            GC.KeepAlive(this);
            return proxyObject;
        }
        /// <summary>
        /// Same steps as GetSchema, but calls GetAccountDetails and unwraps an
        /// AccountDownloadResult.
        /// </summary>
        public virtual Autodesk.Revit.Proxy.DB.AccountDownloadResultProxy GetAccountDetails(Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy typeId, string region)
        {
            AccountDownloadResult ret;
            ForgeTypeId typeIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy param_0 = typeId as Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref typeIdProxyObject);
            ForgeTypeId param_0_0 = typeIdProxyObject;
            ret = (m_managedInstance as IForgeSchemaServer).GetAccountDetails(param_0_0, region);
            Autodesk.Revit.Proxy.DB.AccountDownloadResultProxy proxyObject;
            if (ret != null)
            {
                proxyObject = ret.m_proxy;
            }
            else
            {
                proxyObject = null;
            }

            GC.KeepAlive(this);
            return proxyObject;
        }
        /// <summary>
        /// Same steps as GetSchema, but calls GetSymbolIds and unwraps a SymbolsDownloadResult.
        /// </summary>
        public virtual Autodesk.Revit.Proxy.DB.SymbolsDownloadResultProxy GetSymbolIds(Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy typeId, string region)
        {
            SymbolsDownloadResult ret;
            ForgeTypeId typeIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy param_0 = typeId as Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref typeIdProxyObject);
            ForgeTypeId param_0_0 = typeIdProxyObject;
            ret = (m_managedInstance as IForgeSchemaServer).GetSymbolIds(param_0_0, region);
            Autodesk.Revit.Proxy.DB.SymbolsDownloadResultProxy proxyObject;
            if (ret != null)
            {
                proxyObject = ret.m_proxy;
            }
            else
            {
                proxyObject = null;
            }

            GC.KeepAlive(this);
            return proxyObject;
        }
        
        /// <summary>
        /// Returns the wrapped server, or null if the held instance does not implement
        /// IForgeSchemaServer.
        /// </summary>
        internal IForgeSchemaServer getManagedIForgeSchemaServer()
        {
            return m_managedInstance as IForgeSchemaServer;
        }
    }
    
    internal class IForgeSchemaServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Constructing the creator runs its private constructor, which registers it, and the
        /// static field keeps the reference. Each call builds and registers one more creator under
        /// the same interface type.
        /// </summary>
        public static void create()
        { 
          s_managedWrapperCreator = new IForgeSchemaServerInterfaceWrapperCreator();
        }
    
        /// <summary>
        /// Wraps only objects that implement IForgeSchemaServer. A null argument or any other type
        /// returns null, so the caller can try other creators.
        /// </summary>
        public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            IForgeSchemaServer server = interfaceObject as IForgeSchemaServer;
            if (server != null)
            return new IForgeSchemaServerManagedWrapper(server);
                            
            return null;
        }
        
        /// <summary>
        /// Holds the single creator made by create(). It stays null until create() has run.
        /// </summary>
        static IForgeSchemaServerInterfaceWrapperCreator s_managedWrapperCreator;
        
        private IForgeSchemaServerInterfaceWrapperCreator()
        {
            // Registers this instance under the IForgeSchemaServer type. The instance is not fully
            // constructed when it is added.
            MapOfManagedWrapperCreators.add(typeof(IForgeSchemaServer), this);
        }
        
    }
    
    /// <summary>
    /// Represents all options to be passed into Autodesk.Revit.Parameters.Document.DownloadCloudParameters.
    /// </summary>
    public class ParameterDownloadOptions: IDisposable
    {
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="categories">A set of categories to be swept.</param>
        /// <param name="isInstance">Determines whether the parameter is an instance or a type.</param>
        /// <param name="visible">The visibility (also known as "UserModifiable" flag) for the created binding.</param>
        /// <param name="groupTypeId">The parameter group Type Id.</param>
        public ParameterDownloadOptions(System.Collections.Generic.ISet<Autodesk.Revit.DB.ElementId> categories, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isInstance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool visible, Autodesk.Revit.DB.ForgeTypeId groupTypeId)
        {
            // Passes the category set, both flags and the group id to the factory. The two bools
            // are marshalled as single bytes. Nothing is validated here, so an empty or null
            // category set reaches the factory unchanged.
            m_proxy = ManagedObjectsFactory.createParameterDownloadOptionsProxy(categories, isInstance, visible, groupTypeId);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Construction.
        /// The default constructor leaves the properties to default values.
        /// This sets Categories empty, IsInstance to false and Visible to false.
        /// </summary>
        public ParameterDownloadOptions()
        {
            m_proxy = ManagedObjectsFactory.createParameterDownloadOptionsProxy();
            GC.KeepAlive(this);
        }

        internal ParameterDownloadOptions(object proxy)
        {
            // Adopting constructor, which leaves m_proxy null if the object is not a
            // ParameterDownloadOptionsProxy.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ParameterDownloadOptionsProxy;
        }
        
        private void _Dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        
        private void _Dispose_()
        {
            ReleaseUnmanagedResources(false);
        }

        /**
         * @name Public virtual methods
         */
        ///@{
        
        /// <summary>
        /// Virtual Destructor. It releases unmanaged resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                var proxyObject = m_proxy;
                // Disposes only the proxy, not the category set or group id passed to the
                // constructor.
                proxyObject?.Dispose();
            }
            GC.KeepAlive(this);
        }
        /**
         * @name Public properties
         */
        ///@{
        
        /// <summary>
        /// Determines if this object is valid.
        /// </summary>
        public bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Reads validity from the proxy, throwing if m_proxy is null.
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret;
            }
        }
        ///@}
        internal Autodesk.Revit.Proxy.DB.ParameterDownloadOptionsProxy m_proxy;

        internal Autodesk.Revit.Proxy.DB.ParameterDownloadOptionsProxy getProxy()
        {
            // Returns the owned proxy; disposing this wrapper still disposes it.
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ParameterDownloadOptionsProxy getProxyAsParameterDownloadOptionsProxy()
        {
            return m_proxy;
        }

        /// <summary>
        /// Unlike the result classes, this routes through _Dispose and _Dispose_. The effect is the
        /// same, because each calls ReleaseUnmanagedResources with the matching flag, and _Dispose
        /// also suppresses finalization.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                _Dispose();
            }
            else
            {
                _Dispose_();
            }
        }
    
        /// <summary>
        /// Dispose(true) reaches _Dispose, so finalization is suppressed twice on this path.
        /// Repeated calls dispose the same proxy again.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
    
    internal partial class IGeometryAugmentationServerProxy : IExternalServerProxy, IGeometryAugmentationServer
    {
        /// <summary>
        /// Passes the native wrapper to the base after an as cast, so an object of another type
        /// reaches the base as null.
        /// </summary>
        internal IGeometryAugmentationServerProxy(object pNativeWrapper): base(pNativeWrapper as Autodesk.Revit.Proxy.DB.IGeometryAugmentationServerNativeWrapper)
        {
        }
        internal Autodesk.Revit.Proxy.DB.IGeometryAugmentationServerNativeWrapper getProxyAsIGeometryAugmentationServerBase()
        {
            // Casts the base's proxy back to the geometry-augmentation native wrapper, giving null
            // for any other kind.
            return getProxy() as Autodesk.Revit.Proxy.DB.IGeometryAugmentationServerNativeWrapper;
        }
    }

    partial class IGeometryAugmentationServerManagedWrapper: IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.IGeometryAugmentationServerBase
    {
        /// <summary>
        /// Converts the document, view id and target id, in that order, to managed objects and
        /// calls the server. viewId is held in tmpElementIdProxyObject and target in
        /// elementIdProxyObject, and they reach the server in the same order as the proxy
        /// arguments.
        /// </summary>
        public virtual Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy AugmentGeometry(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy viewId, Autodesk.Revit.Proxy.DB.ElementIdProxy target)
        {
            ExternallyTaggedNonBReps ret;
            ElementId tmpElementIdProxyObject = null;
            ElementId elementIdProxyObject = null;
            Document documentProxyObject = null;
            Autodesk.Revit.Proxy.DB.DocumentProxy param_0 = document as Autodesk.Revit.Proxy.DB.DocumentProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref documentProxyObject);
            tmpElementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_1 = viewId as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_1, ref tmpElementIdProxyObject);
            elementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_2 = target as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_2, ref elementIdProxyObject);
            Document param_0_0 = documentProxyObject;
            ElementId param_1_0 = tmpElementIdProxyObject;
            ElementId param_2_0 = elementIdProxyObject;
            // If m_managedInstance is not an IGeometryAugmentationServer, the cast yields null and
            // this call throws NullReferenceException.
            ret = (m_managedInstance as IGeometryAugmentationServer).AugmentGeometry(param_0_0, param_1_0, param_2_0);
            Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy proxyObject;
            // A null result becomes a null proxy. Otherwise the result's proxy is returned through
            // getProxy.
            if (ret != null)
            {
                proxyObject = ret.getProxy();
            }
            else
            {
                proxyObject = null;
            }

            GC.KeepAlive(this);
            return proxyObject;
        }
        /// <summary>
        /// Converts the document and target, asks the server for element ids, then converts the
        /// managed list back to a proxy list.
        /// </summary>
        public virtual System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> GetExtraAppearanceDependencies(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy target)
        {
            System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> ret;
            ElementId elementIdProxyObject = null;
            ret = null;
            Document documentProxyObject = null;
            Autodesk.Revit.Proxy.DB.DocumentProxy param_0 = document as Autodesk.Revit.Proxy.DB.DocumentProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref documentProxyObject);
            elementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_1 = target as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_1, ref elementIdProxyObject);
            Document param_0_0 = documentProxyObject;
            ElementId param_1_0 = elementIdProxyObject;
            System.Collections.Generic.IList<Autodesk.Revit.DB.ElementId> refRet = (m_managedInstance as IGeometryAugmentationServer).GetExtraAppearanceDependencies(param_0_0, param_1_0);
            ret = null;
            _api_publictype_tag_ilist param = default(_api_publictype_tag_ilist);
            // The type arguments read managed-to-proxy: the server's ElementId list refRet is
            // turned into ElementIdProxy items written into ret by reference. The tag argument is
            // a default value that carries no data set here.
            ManagedObjectsFactory.getAllManagedObjectsFromList<ElementId, Autodesk.Revit.Proxy.DB.ElementIdProxy>(refRet, ref ret, param);

            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Same list conversion as GetExtraAppearanceDependencies, but the items are ForgeTypeId
        /// and ForgeTypeIdProxy.
        /// </summary>
        public virtual System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> GetExtraSpecTypeDependencies(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy target)
        {
            System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> ret;
            ElementId elementIdProxyObject = null;
            ret = null;
            Document documentProxyObject = null;
            Autodesk.Revit.Proxy.DB.DocumentProxy param_0 = document as Autodesk.Revit.Proxy.DB.DocumentProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref documentProxyObject);
            elementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_1 = target as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_1, ref elementIdProxyObject);
            Document param_0_0 = documentProxyObject;
            ElementId param_1_0 = elementIdProxyObject;
            System.Collections.Generic.IList<Autodesk.Revit.DB.ForgeTypeId> refRet = (m_managedInstance as IGeometryAugmentationServer).GetExtraSpecTypeDependencies(param_0_0, param_1_0);
            ret = null;
            _api_publictype_tag_ilist param = default(_api_publictype_tag_ilist);
            // Turns the server's ForgeTypeId list into a proxy list, which is returned through
            // ret.
            ManagedObjectsFactory.getAllManagedObjectsFromList<ForgeTypeId, Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy>(refRet, ref ret, param);

            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// The server's bool is returned unchanged and marshalled as a single byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool ValidateElement(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy target)
        {
            ElementId elementIdProxyObject = null;
            bool ret;
            Document documentProxyObject = null;
            Autodesk.Revit.Proxy.DB.DocumentProxy param_0 = document as Autodesk.Revit.Proxy.DB.DocumentProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref documentProxyObject);
            elementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_1 = target as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_1, ref elementIdProxyObject);
            Document param_0_0 = documentProxyObject;
            ElementId param_1_0 = elementIdProxyObject;
            ret = (m_managedInstance as IGeometryAugmentationServer).ValidateElement(param_0_0, param_1_0);

            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Same list conversion pattern, with the items as ExternalGeometryId and
        /// ExternalGeometryIdProxy.
        /// </summary>
        public virtual System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy> GetAllUsableReferences(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy target)
        {
            System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy> ret;
            ElementId elementIdProxyObject = null;
            ret = null;
            Document documentProxyObject = null;
            Autodesk.Revit.Proxy.DB.DocumentProxy param_0 = document as Autodesk.Revit.Proxy.DB.DocumentProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref documentProxyObject);
            elementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_1 = target as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_1, ref elementIdProxyObject);
            Document param_0_0 = documentProxyObject;
            ElementId param_1_0 = elementIdProxyObject;
            System.Collections.Generic.IList<Autodesk.Revit.DB.ExternalGeometryId> refRet = (m_managedInstance as IGeometryAugmentationServer).GetAllUsableReferences(param_0_0, param_1_0);
            ret = null;
            _api_publictype_tag_ilist param = default(_api_publictype_tag_ilist);
            ManagedObjectsFactory.getAllManagedObjectsFromList<ExternalGeometryId, Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy>(refRet, ref ret, param);

            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Same as GetAllUsableReferences, but asks the server for movable references.
        /// </summary>
        public virtual System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy> GetMovableReferences(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy target)
        {
            System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy> ret;
            ElementId elementIdProxyObject = null;
            ret = null;
            Document documentProxyObject = null;
            Autodesk.Revit.Proxy.DB.DocumentProxy param_0 = document as Autodesk.Revit.Proxy.DB.DocumentProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref documentProxyObject);
            elementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_1 = target as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_1, ref elementIdProxyObject);
            Document param_0_0 = documentProxyObject;
            ElementId param_1_0 = elementIdProxyObject;
            System.Collections.Generic.IList<Autodesk.Revit.DB.ExternalGeometryId> refRet = (m_managedInstance as IGeometryAugmentationServer).GetMovableReferences(param_0_0, param_1_0);
            ret = null;
            _api_publictype_tag_ilist param = default(_api_publictype_tag_ilist);
            ManagedObjectsFactory.getAllManagedObjectsFromList<ExternalGeometryId, Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy>(refRet, ref ret, param);

            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Converts the document and target, asks the server for a Transform, then unwraps it.
        /// </summary>
        public virtual Autodesk.Revit.Proxy.DB.TransformProxy GetCoordinateSystem(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy target)
        {
            Transform ret;
            ElementId elementIdProxyObject = null;
            Document documentProxyObject = null;
            Autodesk.Revit.Proxy.DB.DocumentProxy param_0 = document as Autodesk.Revit.Proxy.DB.DocumentProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref documentProxyObject);
            elementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_1 = target as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_1, ref elementIdProxyObject);
            Document param_0_0 = documentProxyObject;
            ElementId param_1_0 = elementIdProxyObject;
            ret = (m_managedInstance as IGeometryAugmentationServer).GetCoordinateSystem(param_0_0, param_1_0);
            Autodesk.Revit.Proxy.DB.TransformProxy proxyObject;
            if (ret != null)
            {
                // The as cast yields null if the transform's proxy is not a TransformProxy, so the
                // caller then sees the same null as for a null transform.
                proxyObject = ret.getProxy() as Autodesk.Revit.Proxy.DB.TransformProxy;
            }
            else
            {
                proxyObject = null;
            }

            GC.KeepAlive(this);
            return proxyObject;
        }
        /// <summary>
        /// Converts all five proxy arguments, each into a local that is reset to null first, and
        /// passes them to the server in the same order. The call returns nothing, and the converted
        /// settings object is handed to the server as it is.
        /// </summary>
        public virtual void GetMoveConstraints(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy viewId, Autodesk.Revit.Proxy.DB.ElementIdProxy targetId, Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy geometryId, Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy moveConstraintSettings)
        {
            MoveConstraintSettings moveConstraintSettingsProxyObject = null;
            ExternalGeometryId externalGeometryIdProxyObject = null;
            ElementId elementIdProxyObject = null;
            ElementId tmpElementIdProxyObject = null;
            elementIdProxyObject = null;
            externalGeometryIdProxyObject = null;
            moveConstraintSettingsProxyObject = null;
            Document documentProxyObject = null;
            Autodesk.Revit.Proxy.DB.DocumentProxy param_0 = document as Autodesk.Revit.Proxy.DB.DocumentProxy;
            ManagedObjectsFactory.getManagedObject(param_0, ref documentProxyObject);
            tmpElementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_1 = viewId as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_1, ref tmpElementIdProxyObject);
            elementIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy param_2 = targetId as Autodesk.Revit.Proxy.DB.ElementIdProxy;
            ManagedObjectsFactory.getManagedObject(param_2, ref elementIdProxyObject);
            externalGeometryIdProxyObject = null;
            Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy param_3 = geometryId as Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy;
            ManagedObjectsFactory.getManagedObject(param_3, ref externalGeometryIdProxyObject);
            moveConstraintSettingsProxyObject = null;
            Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy param_4 = moveConstraintSettings as Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy;
            // The settings proxy is converted last, just before the server call that receives it.
            ManagedObjectsFactory.getManagedObject(param_4, ref moveConstraintSettingsProxyObject);
            (m_managedInstance as IGeometryAugmentationServer).GetMoveConstraints(documentProxyObject, tmpElementIdProxyObject, elementIdProxyObject, externalGeometryIdProxyObject, moveConstraintSettingsProxyObject);
            GC.KeepAlive(this);
        }
        
        internal IGeometryAugmentationServer getManagedIGeometryAugmentationServer()
        {
            // Returns the wrapped server, or null if the held instance is not an
            // IGeometryAugmentationServer.
            return m_managedInstance as IGeometryAugmentationServer;
        }
    }
    
    internal class IGeometryAugmentationServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        public static void create()
        { 
          // Builds and registers a creator for IGeometryAugmentationServer, keeping it in the
          // static field. Each call registers one more creator.
          s_managedWrapperCreator = new IGeometryAugmentationServerInterfaceWrapperCreator();
        }
    
        public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            // Null input, or an object that does not implement IGeometryAugmentationServer, yields
            // null instead of a wrapper.
            IGeometryAugmentationServer server = interfaceObject as IGeometryAugmentationServer;
            if (server != null)
            return new IGeometryAugmentationServerManagedWrapper(server);
                            
            return null;
        }
        
        static IGeometryAugmentationServerInterfaceWrapperCreator s_managedWrapperCreator;
        
        private IGeometryAugmentationServerInterfaceWrapperCreator()
        {
            // Registers this instance in MapOfManagedWrapperCreators under the
            // IGeometryAugmentationServer type.
            MapOfManagedWrapperCreators.add(typeof(IGeometryAugmentationServer), this);
        }
        
    }

    /// <summary>
    /// Wrapper around a move-constraint settings proxy. Its only constructor adopts an existing
    /// proxy object, so this type never asks the factory for a new one.
    /// </summary>
    class MoveConstraintSettings: IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy m_proxy;

        internal MoveConstraintSettings(object proxy)
        {
            // Leaves m_proxy null if the object is not a MoveConstraintSettingsProxy.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy;
        }
        
        private void _Dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        
        private void _Dispose_()
        {
            ReleaseUnmanagedResources(false);
        }

        /**
         * @name Public virtual methods
         */
        ///@{
        
        /// <summary>
        /// Virtual Destructor. It releases unmanaged resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                var proxyObject = m_proxy;
                // The null-conditional call skips disposal of a null proxy.
                proxyObject?.Dispose();
            }
            GC.KeepAlive(this);
        }
        /**
         * @name Public properties
         */
        ///@{
        
        /// <summary>
        /// Determines if this object is valid.
        /// </summary>
        public bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Live read from the proxy, which throws when m_proxy is null.
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return ret;
            }
        }
        ///@}

        internal Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy getProxy()
        {
            // Returns the adopted proxy, which is still disposed when this wrapper is.
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy getProxyAsMoveConstraintSettingsProxy()
        {
            return m_proxy;
        }
    
        /// <summary>
        /// Routes through _Dispose and _Dispose_, as in ParameterDownloadOptions.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                _Dispose();
            }
            else
            {
                _Dispose_();
            }
        }
    
        public void Dispose()
        {
            // Dispose(true) disposes the adopted proxy. That proxy is the one the wrapper
            // received, so disposal reaches an object that was created outside this class.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
