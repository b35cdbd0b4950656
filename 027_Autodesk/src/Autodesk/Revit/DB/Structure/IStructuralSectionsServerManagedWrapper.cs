/*
 * Forwards StructuralSectionsUpdate calls from the proxy-side IStructuralSectionsServerBase
 * interface to a managed IStructuralSectionsServer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.Structure;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;

internal partial class IStructuralSectionsServerManagedWrapper(IStructuralSectionsServer managedInstance) : 
  IExternalServerManagedWrapper(managedInstance), 
  Autodesk.Revit.Proxy.DB.Structure.IStructuralSectionsServerBase
{
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool 
  StructuralSectionsUpdate(
    Autodesk.Revit.Proxy.DB.Structure.StructuralSectionsServiceDataProxy data)
  {
    StructuralSectionsServiceData data1 = (StructuralSectionsServiceData) null;
    // Module1.bzdv gets the proxy and this local by ref. Whatever it leaves there, possibly still
    // null, is what the managed server receives.
    Module1.bzdv(data, ref data1);
    // The server's bool goes through an int of 1 or 0, so the returned value is unchanged.
    int updated = (this.m_managedInstance as IStructuralSectionsServer).StructuralSectionsUpdate(data1) ? 1 : 0;
    GC.KeepAlive((object) this);
    return updated != 0;
  }

  internal IStructuralSectionsServer getManagedIStructuralSectionsServer()
  {
    return this.m_managedInstance as IStructuralSectionsServer;
  }
}
