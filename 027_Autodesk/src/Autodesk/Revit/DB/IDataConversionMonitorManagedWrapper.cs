/*
 * Adapts a managed IDataConversionMonitor to the proxy-side IDataConversionMonitorBase, so calls
 * made through the proxy layer reach the managed monitor. Each method casts proxy-typed arguments
 * and results to and from their managed types and forwards to the stored instance.
 */
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class is the IDataConversionMonitorBase managed wrapper. It is only used internally by Revit.
    /// </summary>
    internal class IDataConversionMonitorManagedWrapper : Autodesk.Revit.Proxy.DB.IDataConversionMonitorBase
    {
        /// <summary>
        /// The instance is stored without a null check; a null monitor makes ProcessMessage and
        /// GetVerbosity throw NullReferenceException.
        /// </summary>
        internal IDataConversionMonitorManagedWrapper(Autodesk.Revit.DB.IDataConversionMonitor managedInstance) {
          m_managedInstance = managedInstance;
        }

        /// <summary>
        /// The bool result is marshalled as a single byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool ProcessMessage(Autodesk.Revit.Proxy.DB.DataExchangeMessageIdProxy messageId,Autodesk.Revit.Proxy.DB.DataExchangeMessageSeverityProxy messageSeverity,System.Collections.Generic.IList< System.String> entityIds) { 
                System.Boolean ret = default(System.Boolean); 
                System.Collections.Generic.IList< System.String> local_entityIds_0 = null; 
                _api_publictype_tag_ilist entityIds_ilistTemp; 
                 // The managed monitor receives local_entityIds_0, which Module1.bfzp may set
                 // through ref; if it is not set, the monitor gets null rather than entityIds.
                 Module1.bfzp( entityIds, ref local_entityIds_0, out entityIds_ilistTemp); 
                 ret = (m_managedInstance as Autodesk.Revit.DB.IDataConversionMonitor).ProcessMessage((global::Autodesk.Revit.DB.DataExchangeMessageId)(messageId),(global::Autodesk.Revit.DB.DataExchangeMessageSeverity)(messageSeverity),local_entityIds_0); 
                 // Keeps this wrapper reachable until the forwarded call has returned.
                 GC.KeepAlive(this); 
                 return ret;
        }

        public virtual Autodesk.Revit.Proxy.DB.DataExchangeMessageVerbosityProxy GetVerbosity() { 
          Autodesk.Revit.Proxy.DB.DataExchangeMessageVerbosityProxy ret = default(Autodesk.Revit.Proxy.DB.DataExchangeMessageVerbosityProxy); 
          ret = (global::Autodesk.Revit.Proxy.DB.DataExchangeMessageVerbosityProxy)((m_managedInstance as Autodesk.Revit.DB.IDataConversionMonitor).GetVerbosity()); 
          GC.KeepAlive(this); 
          return ret;
      }

        /// <summary>
        /// Returns the wrapped managed IDataConversionMonitor.
        /// </summary>
        internal Autodesk.Revit.DB.IDataConversionMonitor getManagedIDataConversionMonitor() {
          // Returns the same monitor given to the constructor, so callers can recover the managed
          // object from the wrapper.
          return m_managedInstance; 
        }

        /// <summary>
        /// The internal instance of this interface. 
        /// </summary>
        protected Autodesk.Revit.DB.IDataConversionMonitor m_managedInstance;
    } // internal class IDataConversionMonitorManagedWrapper
} // Autodesk.Revit.DB
