using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB {
    using ElementProxy = global::Autodesk.Revit.Proxy.DB.ElementProxy;
    using ElementComparisonResultProxy = global::Autodesk.Revit.Proxy.DB.ElementComparisonResultProxy;
//
//  class IElementComparerManagedWrapper
//
/// <summary>IElementComparerManagedWrapper is class that inherits IElementComparer to communicate with native IElementComparer.</summary>
internal class IElementComparerManagedWrapper : IElementComparerBase
{
  protected IElementComparer m_managedInstance = null;
  internal IElementComparerManagedWrapper(Autodesk.Revit.DB.IElementComparer managedInstance)
  {
    m_managedInstance = managedInstance;
  }

  /// <summary>
  /// Retrieves global identifier for ElementComparer class.
  /// </summary>
  public virtual System.Guid GetId()
  {
    System.Guid retValue = m_managedInstance.GetId();
    System.Guid v_retValue;
    v_retValue = new System.Guid();
    v_retValue = retValue;
    GC.KeepAlive(this);
    return v_retValue;
  }

  /// <summary>
  /// Retrieves name of element comparer class.
  /// </summary>
  public virtual string GetName()
  {
    string retValue = m_managedInstance.GetName();
    GC.KeepAlive(this);
    return retValue;
  }

  /// <summary>
  /// Retrieves description of element comparer class.
  /// </summary>
  public virtual string GetDescription()
  {
    string retValue = m_managedInstance.GetDescription();
    GC.KeepAlive(this);
    return retValue;
  }

  /// <summary>
  /// Performs comparison between two elements.
  /// </summary>
  public virtual ElementComparisonResultProxy Compare(ElementProxy first, ElementProxy second)
  {
    Autodesk.Revit.DB.Element secondUnwrapped = null;
    Autodesk.Revit.DB.Element firstUnwrapped = null;
    ElementComparisonResult returnValue = default;
    MarshalingHelpers.fillManagedInstance( first,  ref firstUnwrapped);
    secondUnwrapped = null;
    MarshalingHelpers.fillManagedInstance( second,  ref secondUnwrapped);
    returnValue = m_managedInstance.Compare( firstUnwrapped, secondUnwrapped);
    GC.KeepAlive(this);
    return (global::Autodesk.Revit.Proxy.DB.ElementComparisonResultProxy)(returnValue);
  }

  internal IElementComparer getManagedIElementComparer()
  {
    return m_managedInstance;
  }
}

}
