/*
 * Adapts a managed IFamilyLoadOptions so it can be called through the IFamilyLoadOptionsBase proxy
 * callback. Each method turns the proxy side's out parameters into the ref parameters the managed
 * interface takes: it seeds locals with defaults, passes them by ref and copies them to the outs.
 * The managed return value is passed back unchanged, and GC.KeepAlive keeps the wrapper reachable
 * until the managed call has returned.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IFamilyLoadOptionsManagedWrapper
  /// </summary>
  internal class IFamilyLoadOptionsManagedWrapper : global::Autodesk.Revit.Proxy.DB.IFamilyLoadOptionsBase
  {
    protected IFamilyLoadOptions m_managedInstance;
    /// <summary>
    /// IFamilyLoadOptionsManagedWrapper
    /// </summary>
    internal IFamilyLoadOptionsManagedWrapper(IFamilyLoadOptions managedInstance)
    {

      m_managedInstance = managedInstance;

    }

    /// <summary>
    /// OnFamilyFound
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual System.Boolean OnFamilyFound([MarshalAs(UnmanagedType.U1)] bool familyInUse, out System.Boolean overwriteParameterValues)
    {
      bool webmilRetVal;
      // Seeded to false, so the out value is false when the implementation does not assign the ref
      // argument.
      bool tmpRef_webmilParam1 = false;

      webmilRetVal = m_managedInstance.OnFamilyFound(familyInUse, ref tmpRef_webmilParam1);
      overwriteParameterValues = tmpRef_webmilParam1;
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    /// <summary>
    /// OnSharedFamilyFound
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual System.Boolean OnSharedFamilyFound(global::Autodesk.Revit.Proxy.DB.FamilyProxy sharedFamily, [MarshalAs(UnmanagedType.U1)] bool familyInUse, out global::Autodesk.Revit.Proxy.DB.FamilySourceProxy source, out System.Boolean overwriteParameterValues)
    {
      bool webmilRetVal;
      Autodesk.Revit.DB.Family webmilParam0 = null;
      // Module1.bdfh receives the proxy and the null local by ref; whatever it leaves in that
      // local is the Family handed to the implementation.
      Module1.bdfh(sharedFamily, ref webmilParam0);
      global::Autodesk.Revit.FamilySource webmilParam2 = FamilySource.Project;
      bool tmpRef_webmilParam3 = false;

      webmilRetVal = m_managedInstance.OnSharedFamilyFound(webmilParam0, familyInUse, ref webmilParam2, ref tmpRef_webmilParam3);
      // This is an explicit enum cast, so the source maps by its underlying integer. If the
      // implementation leaves the ref alone, the caller gets the cast of FamilySource.Project.
      source = (global::Autodesk.Revit.Proxy.DB.FamilySourceProxy)(webmilParam2);
      overwriteParameterValues = tmpRef_webmilParam3;
      System.GC.KeepAlive(this);
      return webmilRetVal;
    }


    internal IFamilyLoadOptions getManagedIFamilyLoadOptions() { return m_managedInstance; }
  }// end of class IFamilyLoadOptionsManagedWrapper
}// end of namespace Autodesk.Revit.DB
