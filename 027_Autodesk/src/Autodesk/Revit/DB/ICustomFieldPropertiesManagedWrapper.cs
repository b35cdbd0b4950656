using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// The interface defines operations that provides access to underlying data of the custom field properties.
  /// </summary>
  internal class ICustomFieldPropertiesManagedWrapper : Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase
  {

  /// <summary>
  /// Managed implementation that native calls are forwarded to. This is the reverse direction from
  /// ICustomFieldPropertiesProxy.
  /// </summary>
  protected ICustomFieldProperties m_managedInstance;

    /// <summary>
    /// Checks to see if the custom field properties are equivalent.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    virtual public bool AreEqualTo(Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase otherProperties)
    {
      // The native argument is converted back to the managed interface before the comparison is
      // delegated.
      ICustomFieldProperties convertedProperties = null;
      ProxyHelpers.ConvertICustomFieldPropertiesBaseToICustomFieldProperties(otherProperties, ref convertedProperties);
      // The result travels back to native code as a one-byte boolean, per the MarshalAs attribute.
      bool retVal = m_managedInstance.AreEqualTo(convertedProperties);
      GC.KeepAlive(this);
      return retVal;
    }

    internal ICustomFieldPropertiesManagedWrapper(ICustomFieldProperties managedInstance)
    {
      m_managedInstance = managedInstance;
    }

    internal ICustomFieldProperties getManagedICustomFieldProperties()
    {
      return m_managedInstance;
    }

 
  }
}
