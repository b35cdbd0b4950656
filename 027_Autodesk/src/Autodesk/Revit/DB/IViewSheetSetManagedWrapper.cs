namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IViewSheetSetManagedWrapper
  /// </summary>
  internal class IViewSheetSetManagedWrapper : global::Autodesk.Revit.Proxy.DB.IViewSheetSetBase
  {
    /// <summary>
    /// The add-in sheet set. No members are forwarded, so the wrapper only carries the instance.
    /// </summary>
    private IViewSheetSet m_managedInstance;
    /// <summary>
    /// IViewSheetSetManagedWrapper
    /// </summary>
    internal IViewSheetSetManagedWrapper(IViewSheetSet managedInstance)
    {

      m_managedInstance = managedInstance;

    }

    internal IViewSheetSet getManagedInterface() { return m_managedInstance; }
  }// end of class IViewSheetSetManagedWrapper
}// end of namespace Autodesk.Revit.DB
