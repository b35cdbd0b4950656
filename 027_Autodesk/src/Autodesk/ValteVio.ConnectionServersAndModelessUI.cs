/*
 * Connects the framing-profile, connection-parameter, steel-connection and modeless-UI callbacks
 * between the Proxy-namespace types and managed code. A creator for each interface registers
 * itself in MapOfManagedWrapperCreators, keyed by the interface type, and wraps a managed
 * implementation in a managed-wrapper class. Calls arriving through the Proxy-namespace base
 * interfaces then reach that wrapper, which turns the incoming data proxy into a managed data
 * object through Module1 and passes it to the implementation. Proxy classes work the other way:
 * they hold a native wrapper object under the managed interface. The data and manager classes each
 * own one proxy and release it only through Dispose(true). The fixed-size structs at the end
 * reserve the byte size of native C++ classes behind a single long field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Managed handle on the data that comes with a framing-profile update. It owns one
                /// proxy and exposes only the proxy's validity and the proxy itself.
                /// </summary>
                internal class FramingProfileServiceData : IDisposable
                {
                    /// <summary>
                    /// Set once by the constructor. It stays null when the argument is not a
                    /// FramingProfileServiceDataProxy, because the cast uses as rather than a cast
                    /// that throws.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.FramingProfileServiceDataProxy m_proxy;

                    internal FramingProfileServiceData(Object proxy)
                    {
                        m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.FramingProfileServiceDataProxy;
                    }


                    /// <summary>
                    /// Releases the proxy only when disposing is true, which means an explicit
                    /// Dispose. With false it touches nothing, as the dispose pattern requires when
                    /// other managed objects may already be gone.
                    /// </summary>
                    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            // A null proxy, left by a mismatched constructor argument, is skipped
                            // rather than disposed.
                            if (m_proxy != null)
                                (m_proxy as IDisposable).Dispose();
                        }
                     }


                    /// <summary>
                    /// Reads straight through to the proxy, so it needs m_proxy to be non-null.
                    /// This class keeps no disposed flag of its own.
                    /// </summary>
                    public bool IsValidObject
                    {
                        [return: MarshalAs(UnmanagedType.U1)]
                        get { return m_proxy.IsValidObject; }
                    }
                    internal Autodesk.Revit.Proxy.DB.Structure.FramingProfileServiceDataProxy getProxy()
                    {
                        return m_proxy;
                    }

                    /// <summary>
                    /// Returns the same field as getProxy, under a name that states the proxy type.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.FramingProfileServiceDataProxy getProxyAsFramingProfileServiceDataProxy()
                    {
                        return m_proxy;
                    }

                    ///<summary>
                    ///Frees the unmanaged memory associated with this object
                    ///</summary>
                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // Both branches pass the flag on unchanged. Dispose(true) releases the
                        // proxy and Dispose(false) releases nothing.
                        if ( disposing)
                        {
                            ReleaseUnmanagedResources(true);
                        }
                        else
                        {
                            ReleaseUnmanagedResources(false);
                        }
                    }

                    ///<summary>
                    ///Frees the unmanaged memory associated with this object
                    ///</summary>
                    public void Dispose()
                    {
                        // Passing true is what makes ReleaseUnmanagedResources dispose the proxy.
                        Dispose(true);
                        // With the proxy already released there is nothing left to finalize, so
                        // the object is taken off finalization.
                        GC.SuppressFinalize(this);
                    }



                }
            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                internal partial class IFramingProfileServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IFramingProfileServer
                {
                    /// <summary>
                    /// The base class gets the argument cast to IFramingProfileServerNativeWrapper.
                    /// An object of any other type reaches the base as null.
                    /// </summary>
                    internal IFramingProfileServerProxy(Object pNativeWrapper)
                        : base(pNativeWrapper as Autodesk.Revit.Proxy.DB.Structure.IFramingProfileServerNativeWrapper)
                    {
                    }

                    /// <summary>
                    /// getProxy comes from the IExternalServerProxy base. The as cast gives null if
                    /// the stored object is not an IFramingProfileServerNativeWrapper.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.IFramingProfileServerNativeWrapper getProxyAsIFramingProfileServerBase()
                    {
                        return getProxy() as Autodesk.Revit.Proxy.DB.Structure.IFramingProfileServerNativeWrapper;
                    }
                }
            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                internal partial class IFramingProfileServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper
                    , Autodesk.Revit.Proxy.DB.Structure.IFramingProfileServerBase
                {

                    /// <summary>
                    /// Receives the data as a proxy and turns it into a managed
                    /// FramingProfileServiceData before the implementation sees it. The
                    /// implementation's bool answer goes back marshaled as one byte.
                    /// </summary>
                    [return: MarshalAs(UnmanagedType.U1)]
                    public virtual bool FramingProfileUpdate(Autodesk.Revit.Proxy.DB.Structure.FramingProfileServiceDataProxy data)
                    {
                        // Starts as null and is filled through the ref parameter of Module1.bwrc,
                        // which also receives the incoming proxy.
                        FramingProfileServiceData param_0 = null;
                        Module1.bwrc(data, ref param_0);
                        // m_managedInstance comes from the IExternalServerManagedWrapper base and
                        // is cast to IFramingProfileServer on each call. The result is returned
                        // unchanged, and exceptions from the implementation propagate.
                        return ((m_managedInstance as IFramingProfileServer)).FramingProfileUpdate(param_0);
                    }

                    /// <summary>
                    /// Gives the wrapped implementation under its interface type, or null if the
                    /// held instance does not implement IFramingProfileServer.
                    /// </summary>
                    internal IFramingProfileServer getManagedIFramingProfileServer()
                    {
                        return m_managedInstance as IFramingProfileServer;
                    }
                }
            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Factory registered under typeof(IFramingProfileServer) in
                /// MapOfManagedWrapperCreators. It turns a managed IFramingProfileServer into an
                /// IFramingProfileServerManagedWrapper.
                /// </summary>
                internal class IFramingProfileServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
                {
                    /// <summary>
                    /// Keeps the registered instance referenced from a static field. No other code
                    /// path creates one.
                    /// </summary>
                    private static IFramingProfileServerInterfaceWrapperCreator s_managedWrapperCreator = null;

                    /// <summary>
                    /// Must run before this creator can supply any wrapper, because registration
                    /// happens in the private constructor. Each call builds and registers a new
                    /// instance and overwrites the static field.
                    /// </summary>
                    public static void create()
                    {
                        s_managedWrapperCreator = new IFramingProfileServerInterfaceWrapperCreator();
                    }

                    /// <summary>
                    /// Returns null rather than throwing for an object that does not implement
                    /// IFramingProfileServer. A non-null result always wraps a non-null
                    /// implementation.
                    /// </summary>
                    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
                    {
                        IFramingProfileServer managedInstance = interfaceObject as IFramingProfileServer;
                        if (managedInstance != null)
                        { return new Autodesk.Revit.DB.Structure.IFramingProfileServerManagedWrapper(managedInstance); }
                        else
                        { return null; }
                    }

                    /// <summary>
                    /// Private, so only create() can build and register an instance.
                    /// </summary>
                    private IFramingProfileServerInterfaceWrapperCreator()
                    {
                        // register this wrapper creator
                        MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.Structure.IFramingProfileServer), this);
                    }
                }
            }
        }
    }
}
namespace Autodesk
{
    namespace Revit
    {
        namespace UI
        {
            internal partial class IModelessUIProxy : Autodesk.Revit.UI.IModelessUI, IDisposable
            {
                /// <summary>
                /// Unlike the external-server proxies, this class keeps its native wrapper in its
                /// own field instead of a base class. The field is null when the constructor
                /// argument was not an IModelessUINativeWrapper.
                /// </summary>
                private global::Autodesk.Revit.Proxy.UI.IModelessUINativeWrapper m_proxy;

                internal IModelessUIProxy(Object pNativeWrapper)
                {
                    m_proxy = pNativeWrapper as global::Autodesk.Revit.Proxy.UI.IModelessUINativeWrapper;
                }


                /// <summary>
                /// Same rule as the data classes: the wrapper is disposed only when disposing is
                /// true and the field is non-null.
                /// </summary>
                protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        if (m_proxy != null)
                            (m_proxy as IDisposable).Dispose();
                    }
                 }

                internal global::Autodesk.Revit.Proxy.UI.IModelessUINativeWrapper getProxy()
                {
                    return m_proxy;
                }

                /// <summary>
                /// Returns the same field as getProxy; both give null for a mismatched constructor
                /// argument.
                /// </summary>
                internal global::Autodesk.Revit.Proxy.UI.IModelessUINativeWrapper getProxyAsIModelessUIBase()
                {
                    return m_proxy;
                }

                ///<summary>
                ///Frees the unmanaged memory associated with this object
                ///</summary>
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    // The flag goes straight through, so only Dispose(true) reaches the native
                    // wrapper.
                    if ( disposing)
                    {
                        ReleaseUnmanagedResources(true);
                    }
                    else
                    {
                        ReleaseUnmanagedResources(false);
                    }
                }

                ///<summary>
                ///Frees the unmanaged memory associated with this object
                ///</summary>
                public void Dispose()
                {
                    Dispose(true);
                    // The wrapper has just been released, so finalization is switched off for this
                    // object.
                    GC.SuppressFinalize(this);
                }



            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace UI
        {
            /// <summary>
            /// Forwards the two modeless-UI notifications from the proxy side to a managed
            /// IModelessUI. Neither notification carries arguments or returns a value.
            /// </summary>
            internal class IModelessUIManagedWrapper : global::Autodesk.Revit.Proxy.UI.IModelessUIBase
            {
                /// <summary>
                /// Set once by the constructor. The creator below passes only non-null instances,
                /// but the constructor itself accepts null.
                /// </summary>
                protected Autodesk.Revit.UI.IModelessUI m_managedInstance;

                internal IModelessUIManagedWrapper(Autodesk.Revit.UI.IModelessUI managedInstance)
                {
                    this.m_managedInstance = managedInstance;
                }


                /// <summary>
                /// Calls the implementation directly. Any exception it throws propagates to the
                /// caller unchanged.
                /// </summary>
                public virtual void SelectionChanged()
                {
                    m_managedInstance.SelectionChanged();
                }


                public virtual void AccessGranted()
                {
                    m_managedInstance.AccessGranted();
                }


                /// <summary>
                /// Lets code holding the wrapper get back the managed object it forwards to.
                /// </summary>
                internal Autodesk.Revit.UI.IModelessUI getManagedIModelessUI()
                {
                    return m_managedInstance;
                }
            }
        }
    }
}namespace Autodesk
{
    namespace Revit
    {
        namespace UI
        {
    using InterfaceManagedWrapperCreator = global::Autodesk.Revit.DB.InterfaceManagedWrapperCreator;
    using ProxyInterfaceBase = global::Autodesk.Revit.DB.ProxyInterfaceBase;
            /// <summary>
            /// The using aliases just above bring InterfaceManagedWrapperCreator and
            /// ProxyInterfaceBase from Autodesk.Revit.DB into this UI namespace. The DB.Structure
            /// creators find those names through their enclosing namespace instead.
            /// </summary>
            internal class IModelessUIInterfaceWrapperCreator : InterfaceManagedWrapperCreator
            {
                private static IModelessUIInterfaceWrapperCreator s_managedWrapperCreator = null;

                public static void create()
                {
                    // Registration happens in the constructor, so this must run before an
                    // IModelessUI can be wrapped through the map. Calling it again registers a
                    // second instance.
                    s_managedWrapperCreator = new IModelessUIInterfaceWrapperCreator();
                }

                public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
                {
                    // A non-IModelessUI argument gives null, so a wrapper never holds a null
                    // instance when it is built here.
                    Autodesk.Revit.UI.IModelessUI managedInstance = interfaceObject as Autodesk.Revit.UI.IModelessUI;
                    if (managedInstance != null)
                    { return new Autodesk.Revit.UI.IModelessUIManagedWrapper(managedInstance); }
                    else
                    { return null; }
                }

                /// <summary>
                /// Registers under typeof(IModelessUI), the key for IModelessUIManagedWrapper.
                /// </summary>
                private IModelessUIInterfaceWrapperCreator()
                {
                    // register this wrapper creator
                    MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.UI.IModelessUI), this);
                }
            }
        }
    }
}
namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                internal partial class IModifyConnectionParametersServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IModifyConnectionParametersServer
                {
                    /// <summary>
                    /// Passes the argument to the base as an
                    /// IModifyConnectionParametersServerNativeWrapper, or null when it is of
                    /// another type.
                    /// </summary>
                    internal IModifyConnectionParametersServerProxy(Object pNativeWrapper)
                        : base(pNativeWrapper as Autodesk.Revit.Proxy.DB.Structure.IModifyConnectionParametersServerNativeWrapper)
                    {
                    }

                    /// <summary>
                    /// Re-casts the base's stored object; null if it is not the
                    /// connection-parameters native wrapper.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.IModifyConnectionParametersServerNativeWrapper getProxyAsIModifyConnectionParametersServerBase()
                    {
                        return getProxy() as Autodesk.Revit.Proxy.DB.Structure.IModifyConnectionParametersServerNativeWrapper;
                    }
                }
            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                internal partial class IModifyConnectionParametersServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper
                    , Autodesk.Revit.Proxy.DB.Structure.IModifyConnectionParametersServerBase
                {

                    /// <summary>
                    /// Converts the incoming ModifyConnectionParametersServiceDataProxy to the
                    /// managed data class before calling the implementation. The bool result
                    /// crosses back as one byte.
                    /// </summary>
                    [return: MarshalAs(UnmanagedType.U1)]
                    public virtual bool ModifyConnectionParameters(Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy data)
                    {
                        ModifyConnectionParametersServiceData param_0 = null;
                        // Module1.bwrg gets the proxy and fills param_0, which starts null, by
                        // reference.
                        Module1.bwrg(data, ref param_0);
                        // Casts the base's m_managedInstance on each call; the implementation's
                        // answer is returned as is.
                        return ((m_managedInstance as IModifyConnectionParametersServer)).ModifyConnectionParameters(param_0);
                    }

                    /// <summary>
                    /// Null if the held instance is not an IModifyConnectionParametersServer.
                    /// </summary>
                    internal IModifyConnectionParametersServer getManagedIModifyConnectionParametersServer()
                    {
                        return m_managedInstance as IModifyConnectionParametersServer;
                    }
                }
            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Factory for connection-parameter wrappers, keyed in MapOfManagedWrapperCreators
                /// by typeof(IModifyConnectionParametersServer).
                /// </summary>
                internal class IModifyConnectionParametersServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
                {
                    private static IModifyConnectionParametersServerInterfaceWrapperCreator s_managedWrapperCreator = null;

                    /// <summary>
                    /// Builds and registers the single instance stored in s_managedWrapperCreator.
                    /// This must happen before the map can produce this wrapper type.
                    /// </summary>
                    public static void create()
                    {
                        s_managedWrapperCreator = new IModifyConnectionParametersServerInterfaceWrapperCreator();
                    }

                    /// <summary>
                    /// Wraps only IModifyConnectionParametersServer implementations and returns
                    /// null for anything else, including null.
                    /// </summary>
                    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
                    {
                        IModifyConnectionParametersServer managedInstance = interfaceObject as IModifyConnectionParametersServer;
                        if (managedInstance != null)
                        { return new Autodesk.Revit.DB.Structure.IModifyConnectionParametersServerManagedWrapper(managedInstance); }
                        else
                        { return null; }
                    }

                    /// <summary>
                    /// Only create() reaches this constructor, which makes registration a side
                    /// effect of create().
                    /// </summary>
                    private IModifyConnectionParametersServerInterfaceWrapperCreator()
                    {
                        // register this wrapper creator
                        MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.Structure.IModifyConnectionParametersServer), this);
                    }
                }
            }
        }
    }
}



namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Managed handle on the connection-parameter data. Its lifetime rules match
                /// FramingProfileServiceData: one proxy, released on Dispose(true) only.
                /// </summary>
                internal class ModifyConnectionParametersServiceData : IDisposable
                {
                    /// <summary>
                    /// Null when the constructor argument was not a
                    /// ModifyConnectionParametersServiceDataProxy.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy m_proxy;

                    internal ModifyConnectionParametersServiceData(Object proxy)
                    {
                        m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy;
                    }


                    /// <summary>
                    /// Nothing is released on the false path; a null proxy is skipped on the true
                    /// path.
                    /// </summary>
                    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            if (m_proxy != null)
                                (m_proxy as IDisposable).Dispose();
                        }
                     }


                    /// <summary>
                    /// Dereferences m_proxy without a check, so the proxy must be non-null.
                    /// </summary>
                    public bool IsValidObject
                    {
                        [return: MarshalAs(UnmanagedType.U1)]
                        get { return m_proxy.IsValidObject; }
                    }
                    internal Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy getProxy()
                    {
                        return m_proxy;
                    }

                    /// <summary>
                    /// Same field as getProxy, under a type-specific name.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.ModifyConnectionParametersServiceDataProxy getProxyAsModifyConnectionParametersServiceDataProxy()
                    {
                        return m_proxy;
                    }

                    ///<summary>
                    ///Frees the unmanaged memory associated with this object
                    ///</summary>
                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // Passes disposing straight to ReleaseUnmanagedResources.
                        if ( disposing)
                        {
                            ReleaseUnmanagedResources(true);
                        }
                        else
                        {
                            ReleaseUnmanagedResources(false);
                        }
                    }

                    ///<summary>
                    ///Frees the unmanaged memory associated with this object
                    ///</summary>
                    public void Dispose()
                    {
                        // Releases the proxy, then removes the object from finalization.
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }



                }
            }
        }
    }
}
namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                internal partial class ISteelConnectionsServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, ISteelConnectionsServer
                {
                    /// <summary>
                    /// Hands the base an ISteelConnectionsServerNativeWrapper cast of the argument,
                    /// or null for another type.
                    /// </summary>
                    internal ISteelConnectionsServerProxy(Object pNativeWrapper)
                        : base(pNativeWrapper as Autodesk.Revit.Proxy.DB.Structure.ISteelConnectionsServerNativeWrapper)
                    {
                    }

                    /// <summary>
                    /// Null when the base's stored object is not a steel-connections native
                    /// wrapper.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.ISteelConnectionsServerNativeWrapper getProxyAsISteelConnectionsServerBase()
                    {
                        return getProxy() as Autodesk.Revit.Proxy.DB.Structure.ISteelConnectionsServerNativeWrapper;
                    }
                }
            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                internal partial class ISteelConnectionsServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper
                    , Autodesk.Revit.Proxy.DB.Structure.ISteelConnectionsServerBase
                {

                    /// <summary>
                    /// Graphics request from the proxy side: the SteelConnectionsServiceDataProxy
                    /// becomes a managed SteelConnectionsServiceData for the implementation. Its
                    /// bool result is marshaled as one byte.
                    /// </summary>
                    [return: MarshalAs(UnmanagedType.U1)]
                    public virtual bool GenerateGraphics(Autodesk.Revit.Proxy.DB.Structure.SteelConnectionsServiceDataProxy data)
                    {
                        // Null until Module1.bwse fills it through the ref argument.
                        SteelConnectionsServiceData param_0 = null;
                        Module1.bwse(data, ref param_0);
                        // The cast of the base's m_managedInstance happens on every call, not
                        // once.
                        return ((m_managedInstance as ISteelConnectionsServer)).GenerateGraphics(param_0);
                    }

                    /// <summary>
                    /// Null if the held instance is not an ISteelConnectionsServer.
                    /// </summary>
                    internal ISteelConnectionsServer getManagedISteelConnectionsServer()
                    {
                        return m_managedInstance as ISteelConnectionsServer;
                    }
                }
            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Factory for steel-connection wrappers, registered under
                /// typeof(ISteelConnectionsServer).
                /// </summary>
                internal class ISteelConnectionsServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
                {
                    private static ISteelConnectionsServerInterfaceWrapperCreator s_managedWrapperCreator = null;

                    /// <summary>
                    /// Must run before this creator is in the map; each call replaces the static
                    /// instance with a newly registered one.
                    /// </summary>
                    public static void create()
                    {
                        s_managedWrapperCreator = new ISteelConnectionsServerInterfaceWrapperCreator();
                    }

                    /// <summary>
                    /// Returns null for objects that are not ISteelConnectionsServer, rather than
                    /// throwing.
                    /// </summary>
                    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
                    {
                        ISteelConnectionsServer managedInstance = interfaceObject as ISteelConnectionsServer;
                        if (managedInstance != null)
                        { return new Autodesk.Revit.DB.Structure.ISteelConnectionsServerManagedWrapper(managedInstance); }
                        else
                        { return null; }
                    }

                    /// <summary>
                    /// Private, so construction and registration happen together in create().
                    /// </summary>
                    private ISteelConnectionsServerInterfaceWrapperCreator()
                    {
                        // register this wrapper creator
                        MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.Structure.ISteelConnectionsServer), this);
                    }
                }
            }
        }
    }
}
namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Managed handle on steel-connection graphics data, with the same single-proxy
                /// ownership as the other data classes.
                /// </summary>
                internal class SteelConnectionsServiceData : IDisposable
                {
                    /// <summary>
                    /// Null when the constructor argument was not a
                    /// SteelConnectionsServiceDataProxy.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.SteelConnectionsServiceDataProxy m_proxy;

                    internal SteelConnectionsServiceData(Object proxy)
                    {
                        m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.SteelConnectionsServiceDataProxy;
                    }


                    /// <summary>
                    /// Only the disposing path releases the proxy, and only if it is non-null.
                    /// </summary>
                    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            if (m_proxy != null)
                                (m_proxy as IDisposable).Dispose();
                        }
                     }


                    /// <summary>
                    /// Needs a non-null m_proxy, since it reads the proxy's IsValidObject directly.
                    /// </summary>
                    public bool IsValidObject
                    {
                        [return: MarshalAs(UnmanagedType.U1)]
                        get { return m_proxy.IsValidObject; }
                    }
                    internal Autodesk.Revit.Proxy.DB.Structure.SteelConnectionsServiceDataProxy getProxy()
                    {
                        return m_proxy;
                    }

                    /// <summary>
                    /// Returns the same field as getProxy.
                    /// </summary>
                    internal Autodesk.Revit.Proxy.DB.Structure.SteelConnectionsServiceDataProxy getProxyAsSteelConnectionsServiceDataProxy()
                    {
                        return m_proxy;
                    }

                    ///<summary>
                    ///Frees the unmanaged memory associated with this object
                    ///</summary>
                    [HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // Dispose(false) leads to no release at all.
                        if ( disposing)
                        {
                            ReleaseUnmanagedResources(true);
                        }
                        else
                        {
                            ReleaseUnmanagedResources(false);
                        }
                    }

                    ///<summary>
                    ///Frees the unmanaged memory associated with this object
                    ///</summary>
                    public void Dispose()
                    {
                        // true releases the proxy; finalization is then switched off.
                        Dispose(true);
                        GC.SuppressFinalize(this);
                    }



                }
            }
        }
    }
}
namespace Autodesk
{
    namespace Revit
    {
        namespace UI
        {
            /// <summary>
            /// Holds the proxy for the modeless-UI manager and frees it on Dispose(true). Unlike
            /// IModelessUIProxy, it also exposes IsValidObject.
            /// </summary>
            internal class ModelessUIManager : IDisposable
            {
                /// <summary>
                /// Null when the constructor argument was not a ModelessUIManagerProxy.
                /// </summary>
                internal global::Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy m_proxy;

                internal ModelessUIManager(Object proxy)
                {
                    m_proxy = proxy as global::Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy;
                }


                /// <summary>
                /// Disposes the proxy only on the disposing path and only if it is non-null.
                /// </summary>
                protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        if (m_proxy != null)
                            (m_proxy as IDisposable).Dispose();
                    }
                 }


                /// <summary>
                /// Reads the proxy directly, so m_proxy must be non-null.
                /// </summary>
                public bool IsValidObject
                {
                    [return: MarshalAs(UnmanagedType.U1)]
                    get { return m_proxy.IsValidObject; }
                }
                internal global::Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy getProxy()
                {
                    return m_proxy;
                }

                /// <summary>
                /// Returns the same field as getProxy.
                /// </summary>
                internal global::Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy getProxyAsModelessUIManagerProxy()
                {
                    return m_proxy;
                }

                ///<summary>
                ///Frees the unmanaged memory associated with this object
                ///</summary>
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    // The flag is forwarded unchanged to ReleaseUnmanagedResources.
                    if ( disposing)
                    {
                        ReleaseUnmanagedResources(true);
                    }
                    else
                    {
                        ReleaseUnmanagedResources(false);
                    }
                }

                ///<summary>
                ///Frees the unmanaged memory associated with this object
                ///</summary>
                public void Dispose()
                {
                    // Releases the proxy and then stops finalization for this object.
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }



            }
        }
    }
}
#pragma warning disable 1591

namespace Autodesk
{
    namespace Revit
    { 
        namespace DB
        {
            namespace Structure 
            {
                /// <summary>
                /// Declared without an access modifier, so it is internal. The values are implicit
                /// and start at 0: Other 0, Beam 1, Plate 2, Bolt 3, Anchor 4. Inserting or
                /// reordering members shifts these numbers for anything that stores or passes them
                /// as integers.
                /// </summary>
                enum GeomObjectType
                {
                    Other,
                    Beam,
                    Plate,
                    Bolt,
                    Anchor,
                }
            }
        }
    }
}
#pragma warning restore 1591

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Contract a framing-profile server implements.
                /// IFramingProfileServerManagedWrapper calls it with data already converted from
                /// the proxy.
                /// </summary>
                internal interface IFramingProfileServer : Autodesk.Revit.DB.ExternalService.IExternalServer
                {
                    
                    /// <summary>
                    /// The bool result is marshaled as a single byte.
                    /// </summary>
                    [return: MarshalAs(UnmanagedType.U1)]
                    bool FramingProfileUpdate(FramingProfileServiceData data);

                    

                }
            }
        }
    }
}
namespace Autodesk
{
    namespace Revit
    {
        namespace UI
        {
            /// <summary>
            /// Two notifications without data. IModelessUIManagedWrapper forwards each call to them
            /// one for one.
            /// </summary>
            internal interface IModelessUI
            {
                void SelectionChanged();

                void AccessGranted();
            }
        }
    }
}namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Contract for changing connection parameters. Its only caller in this code is
                /// IModifyConnectionParametersServerManagedWrapper.
                /// </summary>
                internal interface IModifyConnectionParametersServer : Autodesk.Revit.DB.ExternalService.IExternalServer
                {
                    
                    [return: MarshalAs(UnmanagedType.U1)]
                    bool ModifyConnectionParameters(ModifyConnectionParametersServiceData data);

                    

                }
            }
        }
    }
}

namespace Autodesk
{
    namespace Revit
    {
        namespace DB
        {
            namespace Structure
            {
                /// <summary>
                /// Contract for generating steel-connection graphics from
                /// SteelConnectionsServiceData. The bool result is marshaled as one byte.
                /// </summary>
                internal interface ISteelConnectionsServer : Autodesk.Revit.DB.ExternalService.IExternalServer
                {
                    
                    [return: MarshalAs(UnmanagedType.U1)]
                    bool GenerateGraphics(SteelConnectionsServiceData data);

                    

                }
            }
        }
    }
}
namespace NativePicking
{
            /// <summary>
            /// The only type inside NativePicking. The namespace closes right after it, so every
            /// later struct up to NativeIndexing is declared in the global namespace.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            [NativeCppClass]
            internal struct RayIntersectionPickFilter
            {
                /// <summary>
                /// Size 8 matches the single long, so this struct reserves nothing beyond its
                /// field.
                /// </summary>
                private long m_nativeData;
            }
}

            /// <summary>
            /// From here on, each struct has one long but a larger Size, and the rest of the native
            /// object's bytes are reserved without names. Here Size 24 leaves 16 bytes after the
            /// field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 24)]
            [NativeCppClass]
            internal struct ConnectionGeometryData
            {
                private long m_nativeData;
            }

            /// <summary>
            /// UnsafeValueType marks the struct as holding a buffer the runtime should treat as
            /// able to overflow. Size 128 leaves 120 bytes after the field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 128)]
            [NativeCppClass]
            [UnsafeValueType]
            internal struct GeometryInfo
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Shares its name with the managed interface in Autodesk.Revit.DB.Structure. Code in
            /// that namespace finds the interface first, because name lookup reaches the global
            /// namespace last.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 24)]
            [NativeCppClass]
            internal struct IFramingProfileServer
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Same name rule as above: inside Autodesk.Revit.UI, IModelessUI means the interface,
            /// not this struct.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 24)]
            [NativeCppClass]
            internal struct IModelessUI
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 24, with 16 bytes past the field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 24)]
            [NativeCppClass]
            internal struct IModifyConnectionParametersServer
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Also 24 bytes, and also shadowed inside Autodesk.Revit.DB.Structure by the interface
            /// of the same name.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 24)]
            [NativeCppClass]
            internal struct ISteelConnectionsServer
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 56, with 48 bytes past the field. The managed class of this name in
            /// DB.Structure is a separate type.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 56)]
            [NativeCppClass]
            internal struct FramingProfileServiceData
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 48, with 40 bytes past the field. Unrelated to the ModelessUIManager class in
            /// Autodesk.Revit.UI.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 48)]
            [NativeCppClass]
            internal struct ModelessUIManager
            {
                private long m_nativeData;
            }

            /// <summary>
            /// 48 bytes, the same size as the next struct.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 48)]
            [NativeCppClass]
            internal struct ModifyConnectionParametersServiceData
            {
                private long m_nativeData;
            }

            [StructLayout(LayoutKind.Sequential, Size = 48)]
            [NativeCppClass]
            internal struct SteelConnectionsServiceData
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 72, with 64 bytes past the field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 72)]
            [NativeCppClass]
            internal struct accessedBy_getModelessUIManager
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 72, flagged with UnsafeValueType like the other structs that carry it.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 72)]
            [NativeCppClass]
            [UnsafeValueType]
            internal struct NurbsSurfControlCurveDataAccessor
            {
                private long m_nativeData;
            }

            /// <summary>
            /// The largest layout here at 136 bytes, leaving 128 after the field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 136)]
            [NativeCppClass]
            [UnsafeValueType]
            internal struct Recipe
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 8, so the struct is exactly its one field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            [NativeCppClass]
            internal struct Recipes
            {
                private long m_nativeData;
            }

            /// <summary>
            /// 16 bytes, 8 past the field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 16)]
            [NativeCppClass]
            internal struct SurfCoordinateTrf
            {
                private long m_nativeData;
            }

            [StructLayout(LayoutKind.Sequential, Size = 32)]
            [NativeCppClass]
            internal struct SurfCoordinateTrfAffine
            {
                private long m_nativeData;
            }

            /// <summary>
            /// 64 bytes, 56 past the field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 64)]
            [NativeCppClass]
            internal struct SurfCoordinateTrfEvalThenInvert
            {
                private long m_nativeData;
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            [NativeCppClass]
            internal struct SurfParamTrf
            {
                private long m_nativeData;
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            [NativeCppClass]
            internal struct SurfParamTrfConstituent
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 64 and flagged with UnsafeValueType.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 64)]
            [NativeCppClass]
            [UnsafeValueType]
            internal struct SurfParamTrfConstituentAffine
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 40, with 32 bytes past the field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 40)]
            [NativeCppClass]
            internal struct SurfParamTrfConstituentByCoordinate
            {
                private long m_nativeData;
            }

            /// <summary>
            /// Size 104, with 96 bytes past the field. The nested struct below does not add to this
            /// layout.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 104)]
            [NativeCppClass]
            [UnsafeValueType]
            internal struct TempImportNurbsSurf
            {
                private long m_nativeData;

                /// <summary>
                /// Nested, so its full name is TempImportNurbsSurf.ConstPoint3DAccessor. Its 32
                /// bytes are separate from the outer struct's 104, because a nested type
                /// declaration adds no field to the enclosing type.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 32)]
                [NativeCppClass]
                [UnsafeValueType]
                internal struct ConstPoint3DAccessor
                {
                    private long m_nativeData;
                }
            }

namespace NativeIndexing
{

            /// <summary>
            /// Back inside a named namespace, NativeIndexing. Size 16 leaves 8 bytes after the
            /// field, and UnsafeValueType is set.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 16)]
            [NativeCppClass]
            [UnsafeValueType]
            internal struct CIndexAndValue
            {
                private long m_nativeData;
            }
}
