/*
 * Adapts a managed IWallPlacementPostProcessingServer to the proxy-side
 * IWallPlacementPostProcessingServerBase interface, so calls that arrive with proxy arguments
 * reach the managed server. Each method converts its proxy arguments to managed objects, casts
 * m_managedInstance to the interface, forwards the call and returns the answer unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB.Architecture;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;

internal partial class IWallPlacementPostProcessingServerManagedWrapper(
  IWallPlacementPostProcessingServer managedInstance) : 
  IExternalServerManagedWrapper(managedInstance), 
  Autodesk.Revit.Proxy.DB.Architecture.IWallPlacementPostProcessingServerBase
{
  public virtual void Process(
    Autodesk.Revit.Proxy.DB.Architecture.WallPlacementPostProcessingServiceDataProxy calculationServiceData)
  {
    WallPlacementPostProcessingServiceData processingServiceData = (WallPlacementPostProcessingServiceData) null;
    // Module1.bzdy gets the proxy and this local by ref. Whatever it leaves there, possibly still
    // null, is what the managed Process receives.
    Module1.bzdy(calculationServiceData, ref processingServiceData);
    (this.m_managedInstance as IWallPlacementPostProcessingServer).Process(processingServiceData);
    // Keeps this wrapper reachable until the managed call has returned.
    GC.KeepAlive((object) this);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool IsEnabled(
    Autodesk.Revit.Proxy.DB.WallTypeProxy wallType,
    Autodesk.Revit.Proxy.DB.Architecture.WallPlacementPostProcessingEditorTypeProxy editorType)
  {
    WallType wallType1 = (WallType) null;
    Module1.bzdz(wallType, ref wallType1);
    // wallType went through Module1.bzdz the same way, while editorType becomes the managed
    // WallPlacementPostProcessingEditorType by an explicit cast.
    int isEnabled = (this.m_managedInstance as IWallPlacementPostProcessingServer).IsEnabled(wallType1, (global::Autodesk.Revit.DB.Architecture.WallPlacementPostProcessingEditorType)(editorType)) ? 1 : 0;
    GC.KeepAlive((object) this);
    return isEnabled != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool IsChecked()
  {
    int isChecked = (this.m_managedInstance as IWallPlacementPostProcessingServer).IsChecked() ? 1 : 0;
    GC.KeepAlive((object) this);
    return isChecked != 0;
  }

  public virtual void ToggleCmd()
  {
    (this.m_managedInstance as IWallPlacementPostProcessingServer).ToggleCmd();
    GC.KeepAlive((object) this);
  }

  internal IWallPlacementPostProcessingServer getManagedIWallPlacementPostProcessingServer()
  {
    return this.m_managedInstance as IWallPlacementPostProcessingServer;
  }
}
