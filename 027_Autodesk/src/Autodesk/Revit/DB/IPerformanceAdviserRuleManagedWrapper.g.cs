using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB {
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using ElementProxy = global::Autodesk.Revit.Proxy.DB.ElementProxy;
    using ElementFilterProxy = global::Autodesk.Revit.Proxy.DB.ElementFilterProxy;
//
//  class IPerformanceAdviserRuleManagedWrapper
//
/// <summary>IPerformanceAdviserRuleManagedWrapper is class that inherits IPerformanceAdviserRule to communicate with native IPerformanceAdviserRule.</summary>
internal class IPerformanceAdviserRuleManagedWrapper : IPerformanceAdviserRuleBase
{
  protected Autodesk.Revit.DB.IPerformanceAdviserRule m_managedInstance = null;
  internal IPerformanceAdviserRuleManagedWrapper(Autodesk.Revit.DB.IPerformanceAdviserRule managedInstance)
  {
    m_managedInstance = managedInstance;
  }

  public virtual void InitCheck(DocumentProxy document)
  {
    Autodesk.Revit.DB.Document documentUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( document,  ref documentUnwrapped);
    m_managedInstance.InitCheck( documentUnwrapped);
    GC.KeepAlive(this);
  }

  public virtual void FinalizeCheck(DocumentProxy document)
  {
    Autodesk.Revit.DB.Document documentUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( document,  ref documentUnwrapped);
    m_managedInstance.FinalizeCheck( documentUnwrapped);
    GC.KeepAlive(this);
  }

  public virtual void ExecuteElementCheck(DocumentProxy document, ElementProxy element)
  {
    Autodesk.Revit.DB.Element elementUnwrapped = null;
    Autodesk.Revit.DB.Document documentUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( document,  ref documentUnwrapped);
    elementUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( element,  ref elementUnwrapped);
    m_managedInstance.ExecuteElementCheck( documentUnwrapped, elementUnwrapped);
    GC.KeepAlive(this);
  }

  public virtual bool WillCheckElements()
  {
    bool retValue = m_managedInstance.WillCheckElements();
    GC.KeepAlive(this);
    return retValue;
  }

  public virtual ElementFilterProxy GetElementFilter(DocumentProxy document)
  {
    Autodesk.Revit.DB.ElementFilter retValue;
    Autodesk.Revit.DB.Document documentUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( document,  ref documentUnwrapped);
    retValue = m_managedInstance.GetElementFilter( documentUnwrapped);
    ElementFilterProxy v_retValue;
    if (retValue == null)
      v_retValue = null;
    else
      v_retValue = retValue.getProxy();
    GC.KeepAlive(this);
    return v_retValue;
  }

  public virtual string GetName()
  {
    string retValue = m_managedInstance.GetName();
    GC.KeepAlive(this);
    return retValue;
  }

  public virtual string GetDescription()
  {
    string retValue = m_managedInstance.GetDescription();
    GC.KeepAlive(this);
    return retValue;
  }

  internal IPerformanceAdviserRule getManagedIPerformanceAdviserRule()
  {
    return m_managedInstance;
  }
}

}
