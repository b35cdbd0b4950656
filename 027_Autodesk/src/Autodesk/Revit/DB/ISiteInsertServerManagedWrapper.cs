/*
 * Adapts a managed ISiteInsertServer to the proxy-side ISiteInsertServerBase interface. Insert and
 * UpdateSiteData first convert the incoming SiteInsertServiceDataProxy into a
 * SiteInsertServiceData through the ref argument of Module1.ccxg. They then call the same-named
 * method on the wrapped server and return its bool unchanged. The dialog method forwards with no
 * conversion.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Runtime.InteropServices;
  
  internal partial class ISiteInsertServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.ISiteInsertServerBase
  {
      internal ISiteInsertServerManagedWrapper(Autodesk.Revit.DB.ISiteInsertServer managedInstance)
          : 
              base(managedInstance)
      {
          return;
      }
      
      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool Insert(Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy data)
      {
          bool result;
          Autodesk.Revit.DB.SiteInsertServiceData value_of_SiteInsertServiceData;
          Autodesk.Revit.DB.SiteInsertServiceData __out_value_of_data;
          
          // Starts as null, so if ccxg leaves the ref argument unassigned the server receives
          // null.
          __out_value_of_data = null;
          Module1.ccxg(data, ref __out_value_of_data);
          value_of_SiteInsertServiceData = __out_value_of_data;
          // The direct cast throws InvalidCastException if m_managedInstance is not an
          // ISiteInsertServer, unlike the as cast in getManagedISiteInsertServer.
          result = ((Autodesk.Revit.DB.ISiteInsertServer)this.m_managedInstance).Insert(value_of_SiteInsertServiceData);
          // Keeps the wrapper reachable until the server call has returned.
          System.GC.KeepAlive(this);
          return result;
      }
      
      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool UpdateSiteData(Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy data)
      {
          bool result;
          Autodesk.Revit.DB.SiteInsertServiceData value_of_SiteInsertServiceData;
          Autodesk.Revit.DB.SiteInsertServiceData __out_value_of_data;
          
          __out_value_of_data = null;
          // Uses the same conversion as Insert, so both methods hand the server an equivalent
          // SiteInsertServiceData for the same proxy.
          Module1.ccxg(data, ref __out_value_of_data);
          value_of_SiteInsertServiceData = __out_value_of_data;
          result = ((Autodesk.Revit.DB.ISiteInsertServer)this.m_managedInstance).UpdateSiteData(value_of_SiteInsertServiceData);
          System.GC.KeepAlive(this);
          return result;
      }
      
      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool ShowLinkTopoAccuracyUpgradeTaskDlg()
      {
          bool result;
          result = ((Autodesk.Revit.DB.ISiteInsertServer)this.m_managedInstance).ShowLinkTopoAccuracyUpgradeTaskDlg();
          System.GC.KeepAlive(this);
          return result;
      }
      
      internal Autodesk.Revit.DB.ISiteInsertServer getManagedISiteInsertServer()
      {
          // Returns null instead of throwing when the held instance is not an ISiteInsertServer.
          return this.m_managedInstance as Autodesk.Revit.DB.ISiteInsertServer;
      }
  }
  
}
