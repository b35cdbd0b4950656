/*
 * Holds a native thermal-properties pointer and frees it either on explicit disposal or on the
 * finalization path. The internal constructor takes a non-null pointer. Dispose(bool) chooses
 * between ReleaseOnDispose and ReleaseOnFinalize, and both call ReleaseUnmanagedResources with a
 * flag. With the flag set, the object goes through Module1.fcsa and is then deleted. Otherwise it
 * is handed to Module1.elrm, but only while Module1.evni() returns non-null. Afterwards the
 * pointer field is nulled, so release can happen only once.
 */
using System;

using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A container for general thermal properties on FamilyInstance, FamilySymbol and FamilyType in a Family.
  /// </summary>
  public partial class FamilyThermalProperties : global::System.IDisposable
  {
    /// <summary>
    /// A managed private pointer to the FamilyThermalProperties.
    /// </summary>
    private unsafe global::FamilyThermalProperties* m_pOwnedObject;
    /// <summary>
    /// The field is assigned before the check, so a null argument throws ArgumentNullException
    /// naming "object" and the caller never receives a wrapper holding null.
    /// </summary>
    internal unsafe FamilyThermalProperties(global::FamilyThermalProperties* @object)
    {
      m_pOwnedObject = @object;
      if ((@object == null))
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIFamilyAnalyticalPropertiesCell.cpp", 32, @"Autodesk::Revit::DB::FamilyThermalProperties::FamilyThermalProperties"), "object");
      }

    }
    private unsafe void ReleaseOnDispose()
    {
      ReleaseUnmanagedResources(true);
    }
    private unsafe void ReleaseOnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }
    protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      global::FamilyThermalProperties* pNativeThis = m_pOwnedObject;
      // A null field means the object was already released, so repeated Dispose calls are no-ops.
      if (pNativeThis != null)
      {
        if (disposing)
        {
          global::FamilyThermalProperties* p__ObjectPtr1 = pNativeThis;
          // fcsa runs on the object before delete frees its memory, so this order must be kept.
          global::Module1.fcsa(p__ObjectPtr1);
          global::Module1.delete((void*)p__ObjectPtr1);
        }
        else
        {
          // On the finalization path nothing is freed when evni() returns null, yet the field is
          // still cleared below.
          if (global::Module1.evni() != null)
          {
            RevitApplication* pApp = global::Module1.evni();
            pNativeThis = m_pOwnedObject;
            global::Module1.elrm(global::Module1.evrh(pApp), pNativeThis);
          }
        }
        // Nulling the field prevents a second release through either path.
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// Retrieves the unmanaged FamilyThermalProperties native handle.
    /// </summary>
    private protected unsafe global::FamilyThermalProperties* getNativeObject()
    {
      // Returns null once the object has been disposed.
      return m_pOwnedObject;
    }
    /// <summary>
    /// Retrieves the unmanaged native handle.
    /// </summary>
    internal unsafe global::FamilyThermalProperties* getNativeObjectAsFamilyThermalProperties()
    {
      return m_pOwnedObject;
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseOnDispose();
      }
      else
      {
        ReleaseOnFinalize();
      }
    }
    /// <summary>
    /// Frees the native object immediately, then suppresses finalization because the pointer has
    /// already been released.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
  }
}
