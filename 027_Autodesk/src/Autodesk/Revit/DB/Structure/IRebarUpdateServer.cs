/*
 * Connects rebar update servers written in managed code to the native side, and supplies the
 * disposable data objects that carry each request. Once create has run,
 * IRebarUpdateServerInterfaceWrapperCreator is registered in MapOfManagedWrapperCreators under
 * IRebarUpdateServer and wraps matching user objects in IRebarUpdateServerManagedWrapper. Each
 * native call into that wrapper converts its proxy data argument to the matching managed data
 * class through ManagedObjectConverter.ToManaged, passes it to the server and returns the server's
 * bool unchanged. The six data classes share one shape: each holds a proxy in m_proxy, reads
 * IsValidObject from it and disposes it only on explicit disposal.
 */
namespace Autodesk.Revit.DB.Structure
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;

    internal unsafe partial class IRebarUpdateServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerBase
    {
        /// <summary>
        /// The attribute marshals the bool as a single byte for the native caller, as on every bool
        /// result in this wrapper. The handles proxy becomes a RebarHandlesData for the server, and
        /// the server's true or false is returned untouched.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetCustomHandles(Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy handlesInfoData)
        {
            bool t;
            RebarHandlesData m_cash_at0;
            RebarHandlesData at0 = null;
            // at0 starts as null so that it is definitely assigned for the ref call; the converter
            // sets it to the managed RebarHandlesData for this proxy.
            ManagedObjectConverter.ToManaged(handlesInfoData, ref at0);
            // The as cast gives null for an object that does not implement IRebarUpdateServer.
            // Wrappers made by the creator below are built only from objects that pass the same
            // test.
            t = (this.m_managedInstance as IRebarUpdateServer).GetCustomHandles(m_cash_at0 = at0);
            // Keeps the wrapper reachable until the server call returns. An exception from the
            // server skips this line and leaves the method.
            GC.KeepAlive(this);
            return t;
        }

        /// <summary>
        /// Same conversion and pass-through as GetCustomHandles, applied to handle name requests
        /// with a RebarHandleNameData argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetCustomHandleName(Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy handleNameData)
        {
            bool t;
            RebarHandleNameData m_cash_at0;
            RebarHandleNameData at0 = null;
            ManagedObjectConverter.ToManaged(handleNameData, ref at0);
            t = (this.m_managedInstance as IRebarUpdateServer).GetCustomHandleName(m_cash_at0 = at0);
            GC.KeepAlive(this);
            return t;
        }

        /// <summary>
        /// Hands the curves proxy to the server's GenerateCurves as a RebarCurvesData; the bool
        /// result goes back to the native caller unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GenerateCurves(Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy curvesData)
        {
            bool t;

            RebarCurvesData m_cash_at0;
            RebarCurvesData at0 = null;
            ManagedObjectConverter.ToManaged(curvesData, ref at0);
            t = (this.m_managedInstance as IRebarUpdateServer).GenerateCurves(m_cash_at0 = at0);
            GC.KeepAlive(this);
            return t;
        }

        /// <summary>
        /// Same pattern for trimming and extending, with a RebarTrimExtendData built from the
        /// proxy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TrimExtendCurves(Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy trimExtendData)
        {
            bool t;

            RebarTrimExtendData m_cash_at0;
            RebarTrimExtendData at0 = null;
            ManagedObjectConverter.ToManaged(trimExtendData, ref at0);
            t = (this.m_managedInstance as IRebarUpdateServer).TrimExtendCurves(m_cash_at0 = at0);
            GC.KeepAlive(this);
            return t;
        }

        /// <summary>
        /// Same pattern for handle positions, with a RebarHandlePositionData built from the proxy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetHandlesPosition(Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy handlePositionData)
        {
            bool t;

            RebarHandlePositionData m_cash_at0;
            RebarHandlePositionData at0 = null;
            ManagedObjectConverter.ToManaged(handlePositionData, ref at0);
            t = (this.m_managedInstance as IRebarUpdateServer).GetHandlesPosition(m_cash_at0 = at0);
            GC.KeepAlive(this);
            return t;
        }

        /// <summary>
        /// This accessor applies the same as cast, so it returns null when the held instance is not
        /// an IRebarUpdateServer.
        /// </summary>
        internal IRebarUpdateServer getManagedIRebarUpdateServer()
        {
            return this.m_managedInstance as IRebarUpdateServer;
        }
    }

    internal unsafe class IRebarUpdateServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Keeps the registered creator referenced; the registration happens in the private
        /// constructor.
        /// </summary>
        private static IRebarUpdateServerInterfaceWrapperCreator s_managedWrapperCreator;

        /// <summary>
        /// This must run before native code asks for a wrapper around an IRebarUpdateServer. A
        /// second call creates and registers a second instance.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new IRebarUpdateServerInterfaceWrapperCreator();
        }

        /// <summary>
        /// Returns null for any object, including null, that is not an IRebarUpdateServer.
        /// </summary>
        public override ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            IRebarUpdateServer m_cast_at0;
            if ((m_cast_at0 = interfaceObject as IRebarUpdateServer) != null)
            {
                return new IRebarUpdateServerManagedWrapper(m_cast_at0);
            }

            return null;
        }

        private IRebarUpdateServerInterfaceWrapperCreator()
        {
            MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.Structure.IRebarUpdateServer), this);
        }
    }

    /// <summary>
    /// Managed handle on the native handles data for one server call. This object disposes the
    /// proxy it holds when Dispose is called.
    /// </summary>
    public class RebarHandlesData : System.IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy m_proxy;

        /// <summary>
        /// The argument is typed object. If it is not a RebarHandlesDataProxy, m_proxy is null, and
        /// the release path checks for that.
        /// </summary>
        internal RebarHandlesData(object proxy)
        {
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy;
        }

        /// <summary>
        /// Explicit-disposal path: it releases the proxy and then tells the runtime not to finalize
        /// this object.
        /// </summary>
        private void Destroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer-side path: it passes false, so the proxy is left alone.
        /// </summary>
        private void FinalizeNative()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Disposes m_proxy only when disposing is true, because on the finalizer path other
        /// managed objects may already be gone. Comparing through object bypasses any overloaded
        /// equality operator.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Asks the proxy on each access instead of caching, so the answer reflects the proxy at
        /// the time of the call.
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

        /// <summary>
        /// getProxy and getProxyAsRebarHandlesDataProxy return the same reference.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy getProxyAsRebarHandlesDataProxy()
        {
            return this.m_proxy;
        }

        /// <summary>
        /// true routes to Destroy and false to FinalizeNative; both end in
        /// ReleaseUnmanagedResources with the same flag.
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
        /// Destroy has already suppressed finalization inside Dispose(true), so repeating it here
        /// has no extra effect.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same structure and disposal rules as RebarHandlesData, built around the handle name proxy
    /// passed to GetCustomHandleName.
    /// </summary>
    public class RebarHandleNameData : System.IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy m_proxy;

        internal RebarHandleNameData(object proxy)
        {
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy;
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
        /// Releases the proxy only on explicit disposal; the finalizer path only keeps this object
        /// alive to the end of the call.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            GC.KeepAlive(this);
        }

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

        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy getProxyAsRebarHandleNameDataProxy()
        {
            return this.m_proxy;
        }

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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same proxy-holding and disposal pattern, built around an update-curves proxy.
    /// </summary>
    public class RebarUpdateCurvesData : System.IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.RebarUpdateCurvesDataProxy m_proxy;

        internal RebarUpdateCurvesData(object proxy)
        {
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarUpdateCurvesDataProxy;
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
        /// Same rule as the other data classes: the proxy is disposed only when disposing is true,
        /// and a null proxy is skipped.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.RebarUpdateCurvesDataProxy mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            GC.KeepAlive(this);
        }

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

        internal Autodesk.Revit.Proxy.DB.Structure.RebarUpdateCurvesDataProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarUpdateCurvesDataProxy getProxyAsRebarUpdateCurvesDataProxy()
        {
            return this.m_proxy;
        }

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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Data object handed to GenerateCurves, with the same proxy handling and disposal as the other
    /// data classes.
    /// </summary>
    public class RebarCurvesData : System.IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy m_proxy;

        internal RebarCurvesData(object proxy)
        {
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy;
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

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads through m_proxy, so it depends on the constructor having received a
                // RebarCurvesDataProxy.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy getProxyAsRebarCurvesDataProxy()
        {
            return this.m_proxy;
        }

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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Data object handed to TrimExtendCurves, with the same proxy handling and disposal as the
    /// other data classes.
    /// </summary>
    public class RebarTrimExtendData : System.IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy m_proxy;

        internal RebarTrimExtendData(object proxy)
        {
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy;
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

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            // Runs on both paths, so this object stays reachable until the release has finished.
            GC.KeepAlive(this);
        }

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

        internal Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy getProxyAsRebarTrimExtendDataProxy()
        {
            return this.m_proxy;
        }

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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Data object handed to GetHandlesPosition, with the same proxy handling and disposal as the
    /// other data classes.
    /// </summary>
    public class RebarHandlePositionData : System.IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy m_proxy;

        internal RebarHandlePositionData(object proxy)
        {
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy;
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

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy mproxy = this.m_proxy;
                if ((object)mproxy != null)
                {
                    ((IDisposable)mproxy).Dispose();
                }
            }

            GC.KeepAlive(this);
        }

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

        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy getProxyAsRebarHandlePositionDataProxy()
        {
            return this.m_proxy;
        }

        /// <summary>
        /// true goes through Destroy, which also suppresses finalization; false goes through
        /// FinalizeNative, which leaves the proxy alone.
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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
