/*
 * Exposes a managed IPrintSetting through IPrintSettingBase and turns its PrintParameters into the
 * proxy form. The getter reads the managed property and returns null if it is null; otherwise it
 * returns that object's m_proxy. getManagedInterface gives back the wrapped instance.
 */
namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IPrintSettingManagedWrapper
  /// </summary>
  internal class IPrintSettingManagedWrapper : global::Autodesk.Revit.Proxy.DB.IPrintSettingBase
  {
    private IPrintSetting m_managedInstance;
    /// <summary>
    /// IPrintSettingManagedWrapper
    /// </summary>
    internal IPrintSettingManagedWrapper(IPrintSetting managedInstance)
    {

      m_managedInstance = managedInstance;

    }

    /// <summary>
    /// PrintParameters
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.PrintParametersProxy PrintParameters
    {
      get
      {
        global::Autodesk.Revit.PrintParameters webmilSrcObject = m_managedInstance.PrintParameters;
        global::Autodesk.Revit.Proxy.DB.PrintParametersProxy webmilRetVal;
        if (null == webmilSrcObject)
        {
          webmilRetVal = null;
        }
        else
        {
          // The 'as' cast yields null if m_proxy holds some other type, so callers can get null
          // even when the managed PrintParameters exists.
          webmilRetVal = webmilSrcObject.m_proxy as global::Autodesk.Revit.Proxy.DB.PrintParametersProxy;
        }
        System.GC.KeepAlive(this);
        return webmilRetVal;
      }
    }


    internal IPrintSetting getManagedInterface() { return m_managedInstance; }
  }// end of class IPrintSettingManagedWrapper
}// end of namespace Autodesk.Revit.DB
