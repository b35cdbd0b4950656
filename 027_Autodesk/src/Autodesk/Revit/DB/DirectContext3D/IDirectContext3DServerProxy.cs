/*
 * Bridges DirectContext3D display servers between proxy-side callers and managed implementations.
 * A managed wrapper holds an IDirectContext3DServer implementation in m_managedInstance. It
 * answers proxy-side calls by converting proxy arguments such as views and element ids into
 * managed objects, calling the implementation, and turning managed results back into proxies. The
 * proxy classes work in the other direction, presenting a native wrapper as the managed interface.
 * For each interface, a creator registers itself under that interface type in
 * MapOfManagedWrapperCreators when its static create() runs, and afterwards wraps matching objects
 * on request. The handle-server types extend each piece with handle ids and id matching.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.DirectContext3D
{
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;
    internal partial class IDirectContext3DServerProxy : IExternalServerProxy, IDirectContext3DServer
    {
        /// <summary>
        /// The native wrapper is narrowed before it reaches the base, so an object of another type
        /// arrives there as null.
        /// </summary>
        internal IDirectContext3DServerProxy(object pNativeWrapper) : base(pNativeWrapper as Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DServerNativeWrapper)
        { }
        /// <summary>
        /// Narrows whatever the base getProxy returns, giving null when that is not a
        /// DirectContext3D server native wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DServerNativeWrapper getProxyAsIDirectContext3DServerBase()
        { return getProxy() as Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DServerNativeWrapper; }
    }
    internal partial class IDirectContext3DServerManagedWrapper : IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DServerBase
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CanExecute(Autodesk.Revit.Proxy.DB.ViewProxy dBView)
        {
            var _ret = false;
            // Starts as null and is filled through the ref argument, so the implementation always
            // receives a managed View rather than the proxy.
            Autodesk.Revit.DB.View dBViewManaged = null;
            global::Module1.proxyToViewPtr(dBView, ref dBViewManaged);
            _ret = (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer).CanExecute(dBViewManaged);
            // Keeps the wrapper, and with it m_managedInstance, reachable until the
            // implementation's call has returned.
            GC.KeepAlive(this);
            return _ret;
        }
        public virtual string GetApplicationId()
        {
            // The implementation's string is passed through unchanged, null included.
            var _ret = (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer).GetApplicationId();
            GC.KeepAlive(this);
            return _ret;
        }
        public virtual string GetSourceId()
        {
            var _ret = (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer).GetSourceId();
            GC.KeepAlive(this);
            return _ret;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool UsesHandles()
        {
            var _ret = (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer).UsesHandles();
            GC.KeepAlive(this);
            return _ret;
        }
        public virtual Autodesk.Revit.Proxy.DB.OutlineProxy GetBoundingBox(Autodesk.Revit.Proxy.DB.ViewProxy dBView)
        {
            // Unlike the other view-taking methods here, this one resolves the view with
            // ExternalUtils.GetActualItem instead of Module1.proxyToViewPtr.
            var localAutodeskRevitDBOutlineValue = (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer).GetBoundingBox(Autodesk.Revit.DB.ExternalUtils.GetActualItem<Autodesk.Revit.DB.View>(dBView));
            // A null Outline from the implementation becomes a null proxy; otherwise the Outline's
            // getProxy result is handed back to the caller.
            var _ret = localAutodeskRevitDBOutlineValue == null? null : localAutodeskRevitDBOutlineValue.getProxy();
            GC.KeepAlive(this);
            return _ret;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool UseInTransparentPass(Autodesk.Revit.Proxy.DB.ViewProxy dBView)
        {
            var _ret = false;
            Autodesk.Revit.DB.View dBViewManaged = null;
            global::Module1.proxyToViewPtr(dBView, ref dBViewManaged);
            _ret = (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer).UseInTransparentPass(dBViewManaged);
            GC.KeepAlive(this);
            return _ret;
        }
        public virtual void RenderScene(Autodesk.Revit.Proxy.DB.ViewProxy dBView, Autodesk.Revit.Proxy.DB.DisplayStyleProxy displayStyle)
        {
            // The view goes through the same ref conversion as CanExecute, while the display style
            // proxy is converted with an explicit cast to DisplayStyle.
            Autodesk.Revit.DB.View dBViewManagedView = null;
            global::Module1.proxyToViewPtr(dBView, ref dBViewManagedView);
            (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer).RenderScene(dBViewManagedView, (global::Autodesk.Revit.DB.DisplayStyle)(displayStyle));
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns the wrapped implementation, or null when m_managedInstance does not implement
        /// IDirectContext3DServer.
        /// </summary>
        internal Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer getManagedIDirectContext3DServer()
        { return m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer; }
    }
    /// <summary>
    /// Registration is a side effect of the private constructor, and create() is the only caller of
    /// that constructor here. So this creator is present in the map only after create() has run.
    /// </summary>
    internal class IDirectContext3DServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        public static void create()
        {
            // Each call builds a new creator, which adds itself to the map again and replaces the
            // stored static instance.
            s_managedWrapperCreator = new IDirectContext3DServerInterfaceWrapperCreator();
        }
        public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            // Objects that do not implement IDirectContext3DServer yield null rather than an
            // exception.
            var castedInterface = interfaceObject as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer;
            return castedInterface == null ? null : new Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServerManagedWrapper(castedInterface);
        }
        private IDirectContext3DServerInterfaceWrapperCreator()
        {
            MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.DirectContext3D.IDirectContext3DServer), this);
        }
        /// <summary>
        /// Keeps the registered creator referenced after create() returns.
        /// </summary>
        private static IDirectContext3DServerInterfaceWrapperCreator s_managedWrapperCreator;
    }
    internal partial class IDirectContext3DHandleServerProxy : IDirectContext3DServerProxy, IDirectContext3DHandleServer
    {
        /// <summary>
        /// Returns null unless the base proxy is a handle-server native wrapper.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DHandleServerNativeWrapper getProxyAsIDirectContext3DHandleServerBase()
        { return getProxy() as Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DHandleServerNativeWrapper; }
    }
    internal partial class IDirectContext3DHandleServerManagedWrapper : IDirectContext3DServerManagedWrapper, Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DHandleServerBase
    {
        public virtual Autodesk.Revit.Proxy.DB.ElementIdProxy GetHandleId()
        {
            Autodesk.Revit.DB.ElementId localAutodeskRevitDBElementIdValue = (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DHandleServer).GetHandleId();
            // A null ElementId from the implementation maps to a null proxy instead of failing on
            // getProxy.
            var _ret = localAutodeskRevitDBElementIdValue == null? null : localAutodeskRevitDBElementIdValue.getProxy();
            GC.KeepAlive(this);
            return _ret;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Match(Autodesk.Revit.Proxy.DB.ElementIdProxy handleId, Autodesk.Revit.Proxy.DB.ElementIdProxy instanceId)
        {
            var _ret = false;
            // Both ids are converted from proxies before the implementation compares them; each
            // local starts as null and is filled through its ref argument.
            Autodesk.Revit.DB.ElementId handleIdManagedElementId = null;
            global::Module1.proxyToElementIdPtr(handleId, ref handleIdManagedElementId);
            Autodesk.Revit.DB.ElementId instanceIdManagedElementId = null;
            global::Module1.proxyToElementIdPtr(instanceId, ref instanceIdManagedElementId);
            _ret = (m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DHandleServer).Match(handleIdManagedElementId, instanceIdManagedElementId);
            GC.KeepAlive(this);
            return _ret;
        }
        internal Autodesk.Revit.DB.DirectContext3D.IDirectContext3DHandleServer getManagedIDirectContext3DHandleServer()
        { return m_managedInstance as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DHandleServer; }
    }
    internal class IDirectContext3DHandleServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        public static void create()
        {
            // Same pattern as the plain server creator: constructing the creator is what registers
            // it, this time under IDirectContext3DHandleServer.
            s_managedWrapperCreator = new IDirectContext3DHandleServerInterfaceWrapperCreator();
        }
        public virtual global::Autodesk.Revit.DB.ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
        {
            // Gives null for objects that implement only IDirectContext3DServer without the handle
            // interface.
            var castedInterface = interfaceObject as Autodesk.Revit.DB.DirectContext3D.IDirectContext3DHandleServer;
            return castedInterface == null ? null : new Autodesk.Revit.DB.DirectContext3D.IDirectContext3DHandleServerManagedWrapper(castedInterface);
        }
        private IDirectContext3DHandleServerInterfaceWrapperCreator()
        {
            MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.DirectContext3D.IDirectContext3DHandleServer), this);
        }
        private static IDirectContext3DHandleServerInterfaceWrapperCreator s_managedWrapperCreator;
    }
}
