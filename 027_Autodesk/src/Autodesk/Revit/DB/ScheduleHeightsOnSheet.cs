/*
 * Managed handle on a ScheduleHeightsOnSheetProxy, created only through the internal constructor
 * from a proxy supplied by the library. IsValidObject forwards the proxy's own validity flag.
 * Dispose releases the proxy and stops the finalizer, and the finalizer itself never disposes the
 * proxy.
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents the heights data for Schedules placed on an individual sheet in Revit.
    /// </summary>
    public class ScheduleHeightsOnSheet : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy m_proxy;
        internal ScheduleHeightsOnSheet(object proxy)
        {
            // If the given object is of another type, the as cast stores null.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy;
        }

        ~ScheduleHeightsOnSheet()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy proxy = m_proxy;
                if (proxy != null)
                    ((IDisposable)proxy).Dispose();
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The proxy is read first and GC.KeepAlive runs after, so this wrapper cannot be
                // finalized before the proxy has answered.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy getProxyAsScheduleHeightsOnSheetProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy;
        }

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

        public void Dispose()
        {
            // Dispose(true) disposes the proxy. The SuppressFinalize call after it repeats the one
            // inside and has no further effect.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
