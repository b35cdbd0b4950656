using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Exceptions;

// ReSharper disable once CheckNamespace
namespace Autodesk.Revit.DB.IFC
{
  /// <summary>
  /// Represents a generic object in the select types that can be stored in STEP files.
  /// </summary>
  /// <remarks>This is used for attributes in IFC that are not entities, lists of entities, or enumerations.</remarks>
  public class IFCData : System.IDisposable
  {
    /// <summary>
    /// The pointer is stored before the null check, so a null argument leaves a null field and then
    /// throws. A wrapper is never built around a null native object.
    /// </summary>
    internal unsafe IFCData(EDMSelect* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIIFCToolkitWrapper.cpp", 42, "Autodesk::Revit::DB::IFC::IFCData::IFCData"), "object");
    }
    #region Class Implementation details
    /// <summary>
    /// Releases the native object.
    /// </summary>
    /// <param name="disposing">True if called by Dispose(), false if called by finalizer.</param>
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      if (m_pOwnedObject != null)
      {

        // Native cleanup runs directly only from Dispose. The finalizer thread must not call
        // native destructors, so it only asks the shared garbage list to forget the pointer.
        if (disposing)
        {
          EDMSelect* nativePointer = m_pOwnedObject;

          // The per-object finalize hook runs before delete, while the native object is still
          // intact.
          Import.EDMSelectThisFinalize(nativePointer);

          Import.delete(nativePointer);
        }
        else
        {
          // With no shared-memory subscriber, nothing is registered for this pointer in the
          // finalizer path and the field is simply cleared.
          if (RevitServicesBaseInterface.SharedMemorySubscriber != null)
            RevitServicesGlobalInterface.Instance.setThisObjectToNullInGarbageList(RevitServicesBaseInterface.SharedMemorySubscriber.getRevitApplicationGlobals(), m_pOwnedObject);
        }

        // The field is nulled on every path, so a second Dispose, or the finalizer after Dispose,
        // does nothing.
        m_pOwnedObject = null;

      }
    }

    /// <summary>
    /// Implementation of dispose pattern.
    /// </summary>
    /// <param name="disposing">True if called by Dispose(), false if called by finalizer.</param>
    [HandleProcessCorruptedStateExceptionsAttribute]
    protected virtual void Dispose(bool disposing)
    {
      ReleaseUnmanagedResources(disposing);
    }

    /// <summary>
    /// Releases the native object held by this object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion
    #region Operations supported on this class
    /// <summary>
    /// Equality operator
    /// </summary>
    /// <param name="first">first operand to compare.</param>
    /// <param name="second">second operand to compare.</param>
    /// <returns>true if equal, false if unequal</returns>
    unsafe public static bool operator ==(IFCData first, IFCData second)
    {
      // The operands are cast to object so the null test does not call this operator recursively.
      // Two nulls are equal; null against non-null is unequal.
      if (null == (object)first) // Not null == null, since presumably the later is supposed to be overloaded.
      {

        return (null == (object)second);

      }
      else
      {

        if (null == (object)second)
        {
          return false;
        }

        EDMSelect* secondPtr = ((IFCData)second).m_pOwnedObject;

        // Equality is decided natively on the wrapped values, not on reference identity. Two
        // distinct wrappers can therefore compare equal.
        return Import.IfcDataEquals(((IFCData)first).m_pOwnedObject, secondPtr);
      }
    }

    /// <summary>
    /// Inequality operator
    /// </summary>
    /// <param name="first">first operand to compare.</param>
    /// <param name="second">second operand to compare.</param>
    /// <returns>true if unequal, false if equal</returns>
    unsafe public static bool operator !=(IFCData first, IFCData second)
    {
      // This is defined as the negation of ==, so the null rules and the value comparison carry
      // over unchanged.
      return !(first == second);
    }

    /// <summary>
    /// Operator equals overridden method
    /// </summary>
    /// <param name="obj">object to compare with 'this'</param>
    /// <returns>true if equals, false if not equals</returns>
    unsafe public override bool Equals(object obj)
    {
      if (null == obj) return false;

      // A non-IFCData argument, including another type, gives false rather than an exception.
      IFCData objAsIFCData = obj as IFCData; // Will be null if cast fails

      if (null == (object)objAsIFCData)
      {
        return false;
      }

      return (this == objAsIFCData);

    }

    /// <summary>
    /// Operator GetHashCode overridden method
    /// </summary>
    /// <returns>please see summary of System.Object.GetHashCode.</returns>
    unsafe public override int GetHashCode()
    {
      // The hash comes from the native value, matching the value-based equality. It is read
      // through the owned pointer, which is null after Dispose.
      return Import.IfcDataGetHashCode(m_pOwnedObject);
    }
    #endregion
    #region Object ownership and access
    #region Legacy
    unsafe private EDMSelect* m_pOwnedObject;

    /// <summary>
    /// Get native object managed by this object. If owned, returns owned object. If not, obtains points from reference.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe private protected EDMSelect* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    /// <summary>
    /// Get native object managed by this object.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe internal EDMSelect* getNativeObjectAsEDMSelect()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion

  };
}
