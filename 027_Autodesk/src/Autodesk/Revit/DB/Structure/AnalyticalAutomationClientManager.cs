/*
 * Bridges structural analytical automation between managed code and native proxies. Wrapper
 * classes own native objects such as the client manager and tolerance parameters. Each frees its
 * proxy on explicit Dispose. In the other direction, a managed IAnalyticalAutomationCallback is
 * wrapped so that native code can call it with proxy arguments. Each wrapper method converts those
 * proxies to managed Document, ElementId and ToleranceParam values, calls the managed callback,
 * and converts any list result back into proxies. A creator class registers itself in
 * MapOfManagedWrapperCreators so that such wrappers can be built for any object implementing the
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure {
    using AnalyticalAutomationClientManagerProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalAutomationClientManagerProxy;
    using ToleranceParamProxy = global::Autodesk.Revit.Proxy.DB.ToleranceParamProxy;
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using ElementIdProxy = global::Autodesk.Revit.Proxy.DB.ElementIdProxy;
    using CurveProxy = global::Autodesk.Revit.Proxy.DB.CurveProxy;
    internal class AnalyticalAutomationClientManager : IDisposable {
        /// <summary>
        /// This is null if the constructor argument is not this proxy type. IsValidObject then
        /// throws, and disposal skips the release.
        /// </summary>
        internal AnalyticalAutomationClientManagerProxy m_proxy;

        internal AnalyticalAutomationClientManager(object proxy) => m_proxy = proxy as AnalyticalAutomationClientManagerProxy;

        private void DisposeExplicitly() {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeFromFinalizer() => ReleaseUnmanagedResources(false);

        /// <summary>
        /// Only the disposing path disposes the proxy. The finalizer-style path leaves it, since
        /// other managed objects may already be gone.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                AnalyticalAutomationClientManagerProxy m_proxy = this.m_proxy;
                if (m_proxy != null)
                    m_proxy.Dispose();
            }

            GC.KeepAlive(this);
        }

        public bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)] get {
                int isValidObject = m_proxy.IsValidObject ? 1 : 0;
                GC.KeepAlive(this);
                return isValidObject != 0;
            }
        }

        internal AnalyticalAutomationClientManagerProxy getProxy() => m_proxy;

        internal AnalyticalAutomationClientManagerProxy getProxyAsAnalyticalAutomationClientManagerProxy() => m_proxy;

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            } else
                ReleaseUnmanagedResources(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Contains parameters for Tolerances.
    /// </summary>
    internal class ToleranceParam : IDisposable {
        /// <summary>
        /// This is set either by casting an existing proxy or by the four-argument constructor,
        /// which makes a new native instance.
        /// </summary>
        internal ToleranceParamProxy m_proxy;

        internal ToleranceParam(object proxy) => m_proxy = proxy as ToleranceParamProxy;

        /// <summary>
        /// Creates a new ToleranceParam with given parameters.
        /// </summary>
        /// <param name="value">value of tolerance.</param>
        /// <param name="min">An allowable min value of tolerance during a calculation.</param>
        /// <param name="max">An allowable max value of tolerance during a calculation.</param>
        /// <param name="type">Indicates what type of tolerance is defined.</param>
        internal ToleranceParam(double value, double min, double max, ToleranceType type) {
            // The four values go straight to the native constructor unchanged. For example, 0.5,
            // 0.1, 1.0 and a type become one native tolerance with those fields, and no range
            // check happens here.
            m_proxy = ModuleProxy.newInstanceSwig_0_ToleranceParam(value, min, max, type);
            GC.KeepAlive(this);
        }

        private void DisposeExplicitly() {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeFromFinalizer() => ReleaseUnmanagedResources(false);

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ToleranceParamProxy m_proxy = this.m_proxy;
                if (m_proxy != null)
                    m_proxy.Dispose();
            }

            GC.KeepAlive(this);
        }

        public bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)] get {
                int isValidObject = m_proxy.IsValidObject ? 1 : 0;
                GC.KeepAlive(this);
                return isValidObject != 0;
            }
        }

        internal ToleranceParamProxy getProxy() => m_proxy;

        internal ToleranceParamProxy getProxyAsToleranceParamProxy() => m_proxy;

        /// <summary>
        /// Unlike the manager, this delegates to DisposeExplicitly or DisposeFromFinalizer. The
        /// effect is the same: true frees the proxy and suppresses finalization, and false frees
        /// nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing)
                DisposeExplicitly();
            else
                DisposeFromFinalizer();
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    internal partial class IAnalyticalAutomationCallbackProxy : IAnalyticalAutomationCallback, IDisposable {
        /// <summary>
        /// This holds the native-side wrapper of the callback. It is disposed with this object, and
        /// is null if the constructor argument had another type.
        /// </summary>
        private IAnalyticalAutomationCallbackNativeWrapper m_proxy;

        internal IAnalyticalAutomationCallbackProxy(object pNativeWrapper) => m_proxy = pNativeWrapper as IAnalyticalAutomationCallbackNativeWrapper;

        private void DisposeExplicitly() {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeFromFinalizer() => ReleaseUnmanagedResources(false);

        /// <summary>
        /// A non-null native wrapper is disposed only on the disposing path.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                IAnalyticalAutomationCallbackNativeWrapper m_proxy = this.m_proxy;
                if (m_proxy != null)
                    m_proxy.Dispose();
            }

            GC.KeepAlive(this);
        }

        internal IAnalyticalAutomationCallbackNativeWrapper getProxy() => m_proxy;

        internal IAnalyticalAutomationCallbackNativeWrapper getProxyAsIAnalyticalAutomationCallbackBase() => m_proxy;

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing)
                DisposeExplicitly();
            else
                DisposeFromFinalizer();
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Adapts a managed IAnalyticalAutomationCallback to the proxy-facing
    /// IAnalyticalAutomationCallbackBase. Each method converts the incoming proxies, forwards the
    /// call to the stored managed instance, and converts results back.
    /// </summary>
    internal class IAnalyticalAutomationCallbackManagedWrapper : IAnalyticalAutomationCallbackBase {
        protected IAnalyticalAutomationCallback m_managedInstance;

        internal IAnalyticalAutomationCallbackManagedWrapper(IAnalyticalAutomationCallback managedInstance) => m_managedInstance = managedInstance;

        /// <summary>
        /// The flow runs proxy inputs to managed inputs, then the managed call, then a proxy list
        /// result. The tolerance double passes through unchanged.
        /// </summary>
        public virtual IList<CurveProxy> GetComputedReferencesForInPlan(DocumentProxy doc, ISet<ElementIdProxy> selectedElements, double inPlanTolerance) {
            IList<CurveProxy> method_result;
            ISet<ElementId> select_default_ElementId = null;
            method_result = null;
            Document doc2;
            ISet<ElementId> selectedElements2;
            Document from_proxy_Document = null;
            // GetNativeDocument fills the managed Document through the ref argument, starting from
            // null.
            ModuleProxy.GetNativeDocument(doc, ref from_proxy_Document);
            select_default_ElementId = null;
            _api_publictype_tag_iset requestingType = default;
            // The default tag value only selects the set conversion. The converted ElementId set
            // arrives through the ref argument.
            ModuleProxy.GetNativeElementId_set(selectedElements, ref select_default_ElementId, requestingType);
            IAnalyticalAutomationCallback managedInstance = m_managedInstance;
            selectedElements2 = select_default_ElementId;
            doc2 = from_proxy_Document;
            // The managed callback runs only after both inputs are converted, so it receives
            // managed types, never proxies.
            IList<Curve> struct_Curve_ilist = managedInstance.GetComputedReferencesForInPlan(doc2, selectedElements2, inPlanTolerance);
            method_result = null;
            _api_publictype_tag_ilist responseType = default;
            // The managed Curve list is turned into a CurveProxy list through the ref argument,
            // and that list is what native code receives.
            ModuleProxy.newBackwardCurveProxyIList(struct_Curve_ilist, ref method_result, responseType);
            GC.KeepAlive(this);
            return method_result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool RunPhysicalToAnalyticalScript(DocumentProxy doc, ISet<ElementIdProxy> selectedElements, IList<ToleranceParamProxy> tolerances, [MarshalAs(UnmanagedType.U1)] bool panelThicknessFromStructuralLayer) {
            IList<ToleranceParam> select_default_clr_IList;
            ISet<ElementId> select_default_ElementId = null;
            select_default_clr_IList = null;
            bool method_result;
            Document doc2;
            ISet<ElementId> selectedElements2;
            IList<ToleranceParam> tolerances2;
            Document from_proxy_Document = null;
            ModuleProxy.GetNativeDocument(doc, ref from_proxy_Document);
            select_default_ElementId = null;
            _api_publictype_tag_iset requestingType = default;
            ModuleProxy.GetNativeElementId_set(selectedElements, ref select_default_ElementId, requestingType);
            select_default_clr_IList = null;
            _api_publictype_tag_ilist requestingType2 = default;
            // This converts the ToleranceParamProxy list into managed ToleranceParam wrappers for
            // the callback.
            ModuleProxy.GetNativeToleranceParam_ilist(tolerances, ref select_default_clr_IList, requestingType2);
            IAnalyticalAutomationCallback managedInstance = m_managedInstance;
            tolerances2 = select_default_clr_IList;
            selectedElements2 = select_default_ElementId;
            doc2 = from_proxy_Document;
            method_result = managedInstance.RunPhysicalToAnalyticalScript(doc2, selectedElements2, tolerances2, panelThicknessFromStructuralLayer);
            GC.KeepAlive(this);
            return method_result;
        }

        /// <summary>
        /// Only the document is converted in. The managed call fills both the tolerance list and
        /// the out flag.
        /// </summary>
        public virtual IList<ToleranceParamProxy> GetToleranceParams(DocumentProxy doc, out bool panelThicknessFromStructuralLayer) {
            IList<ToleranceParamProxy> method_result = null;
            bool panelThicknessFromStructuralLayer2;
            Document doc2;
            Document from_proxy_Document = null;
            ModuleProxy.GetNativeDocument(doc, ref from_proxy_Document);
            IAnalyticalAutomationCallback managedInstance = m_managedInstance;
            doc2 = from_proxy_Document;
            IList<ToleranceParam> struct_ToleranceParam_ilist = managedInstance.GetToleranceParams(doc2, out panelThicknessFromStructuralLayer2);
            // The out flag is copied from the managed call's value before the list conversion, so
            // the caller sees exactly what the callback set.
            panelThicknessFromStructuralLayer = panelThicknessFromStructuralLayer2;
            method_result = null;
            _api_publictype_tag_ilist responseType = default;
            // The managed ToleranceParam list is converted back to a proxy list for the native
            // caller.
            ModuleProxy.newBackwardToleranceParamProxyIList(struct_ToleranceParam_ilist, ref method_result, responseType);
            GC.KeepAlive(this);
            return method_result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsDynamoRunning() {
            // The boolean is staged as 1 or 0 so that the managed call completes before KeepAlive.
            // It is then returned as true or false.
            int method_result = m_managedInstance.IsDynamoRunning() ? 1 : 0;
            GC.KeepAlive(this);
            return method_result != 0;
        }

        /// <summary>
        /// The message string is forwarded to the managed callback without any change.
        /// </summary>
        public virtual void UpdateStatusWindowMessage(string msg) {
            m_managedInstance.UpdateStatusWindowMessage(msg);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsOperationAborted() {
            // This mirrors the running-state query: the managed answer is staged as an int and
            // returned as a boolean.
            int method_result = m_managedInstance.IsOperationAborted() ? 1 : 0;
            GC.KeepAlive(this);
            return method_result != 0;
        }

        /// <summary>
        /// This returns the managed callback given at construction, not a copy or a proxy.
        /// </summary>
        internal IAnalyticalAutomationCallback getManagedIAnalyticalAutomationCallback() => m_managedInstance;
    }

    internal class IAnalyticalAutomationCallbackInterfaceWrapperCreator : InterfaceManagedWrapperCreator {
        /// <summary>
        /// This holds the single creator made by create(). It exists so that the registered
        /// instance stays referenced.
        /// </summary>
        private static IAnalyticalAutomationCallbackInterfaceWrapperCreator s_managedWrapperCreator;

        /// <summary>
        /// Each call builds a new creator, and its private constructor registers it again for the
        /// same interface type.
        /// </summary>
        public static void create() => s_managedWrapperCreator = new IAnalyticalAutomationCallbackInterfaceWrapperCreator();

        /// <summary>
        /// This returns a managed wrapper only when the object implements
        /// IAnalyticalAutomationCallback. Any other object, or null, yields null.
        /// </summary>
        public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
            IAnalyticalAutomationCallback methodResult = interfaceObject as IAnalyticalAutomationCallback;
            if (methodResult != null)
                return new IAnalyticalAutomationCallbackManagedWrapper(methodResult);
            return null;
        }

        /// <summary>
        /// Registration happens in the constructor, which is private, so create() is the only way
        /// to register.
        /// </summary>
        private IAnalyticalAutomationCallbackInterfaceWrapperCreator() => MapOfManagedWrapperCreators.add(typeof(IAnalyticalAutomationCallback), this);
    }
}
