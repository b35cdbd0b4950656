using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB {
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using ElementIdProxy = global::Autodesk.Revit.Proxy.DB.ElementIdProxy;
    using UpdaterIdProxy = global::Autodesk.Revit.Proxy.DB.UpdaterIdProxy;
//
//  class IParamDefExternalButtonValueProviderManagedWrapper
//
/// <summary>IParamDefExternalButtonValueProviderManagedWrapper is class that inherits IParamDefExternalButtonValueProvider to communicate with native IParamDefExternalButtonValueProvider.</summary>
internal class IParamDefExternalButtonValueProviderManagedWrapper : IParamDefExternalButtonValueProviderBase
{
  protected Autodesk.Revit.DB.IParamDefExternalButtonValueProvider m_managedInstance = null;
  internal IParamDefExternalButtonValueProviderManagedWrapper(Autodesk.Revit.DB.IParamDefExternalButtonValueProvider managedInstance)
  {
    m_managedInstance = managedInstance;
  }

  public virtual string GetStringRepresentation(DocumentProxy aDoc, ElementIdProxy elemId, ElementIdProxy paramId)
  {
    Autodesk.Revit.DB.ElementId paramIdUnwrapped;
    Autodesk.Revit.DB.ElementId elemIdUnwrapped = null;
    paramIdUnwrapped = null;
    Autodesk.Revit.DB.ElementId paramIdUnwrappedConvertedToNonNullable;
    Autodesk.Revit.DB.ElementId elemIdUnwrappedConvertedToNonNullable;
    Autodesk.Revit.DB.Document aDocUnwrappedConvertedToNonNullable;
    Autodesk.Revit.DB.Document aDocUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( aDoc,  ref aDocUnwrapped);
    elemIdUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( elemId,  ref elemIdUnwrapped);
    paramIdUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( paramId,  ref paramIdUnwrapped);
    paramIdUnwrappedConvertedToNonNullable = paramIdUnwrapped;
    elemIdUnwrappedConvertedToNonNullable = elemIdUnwrapped;
    aDocUnwrappedConvertedToNonNullable = aDocUnwrapped;
    string retValue = m_managedInstance.GetStringRepresentation( aDocUnwrappedConvertedToNonNullable, elemIdUnwrappedConvertedToNonNullable, paramIdUnwrappedConvertedToNonNullable);
    GC.KeepAlive(this);
    return retValue;
  }

  public virtual string GetParameterName(DocumentProxy aDoc, ElementIdProxy paramId)
  {
    Autodesk.Revit.DB.ElementId paramIdUnwrapped = null;
    Autodesk.Revit.DB.ElementId paramIdUnwrappedConvertedToNonNullable;
    Autodesk.Revit.DB.Document aDocUnwrappedConvertedToNonNullable;
    Autodesk.Revit.DB.Document aDocUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( aDoc,  ref aDocUnwrapped);
    paramIdUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( paramId,  ref paramIdUnwrapped);
    paramIdUnwrappedConvertedToNonNullable = paramIdUnwrapped;
    aDocUnwrappedConvertedToNonNullable = aDocUnwrapped;
    string retValue = m_managedInstance.GetParameterName( aDocUnwrappedConvertedToNonNullable, paramIdUnwrappedConvertedToNonNullable);
    GC.KeepAlive(this);
    return retValue;
  }

  public virtual UpdaterIdProxy GetProviderId()
  {
    UpdaterId retValue = m_managedInstance.GetProviderId();
    UpdaterIdProxy v_retValue;
    if (retValue == null)
      v_retValue = null;
    else
      v_retValue = retValue.getProxy();
    GC.KeepAlive(this);
    return v_retValue;
  }

  public virtual string GetProviderName()
  {
    string retValue = m_managedInstance.GetProviderName();
    GC.KeepAlive(this);
    return retValue;
  }

  public virtual bool ShouldBeListed(DocumentProxy aDoc)
  {
    Autodesk.Revit.DB.Document aDocUnwrappedConvertedToNonNullable;
    Autodesk.Revit.DB.Document aDocUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( aDoc,  ref aDocUnwrapped);
    aDocUnwrappedConvertedToNonNullable = aDocUnwrapped;
    bool retValue = m_managedInstance.ShouldBeListed( aDocUnwrappedConvertedToNonNullable);
    GC.KeepAlive(this);
    return retValue;
  }

  internal IParamDefExternalButtonValueProvider getManagedIParamDefExternalButtonValueProvider()
  {
    return m_managedInstance;
  }
}

}
