#pragma warning disable CS1591
using System;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Structure.StructuralSections;
using ARDB =  Autodesk.Revit.DB;
using ARDBES =  Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
/// <summary>
/// Represents unit, spec or parameter type.
/// </summary>
/// <remarks>
/// <para>Represents a Revit unit type, spec type or parameter type.</para>
/// <para>
/// Unit type tells what quantity a unit measures and should never change.
/// Unit type can be obtained from UnitType class:
/// <code>
/// ForgeTypeId nominalLengthTypeId = UnitTypeId::Length;
/// </code>
/// Spec type tells how a parameter value can be accessed.
/// Spec type defines a specific grouping of unit types that a value can be expressed in.
/// Spec type can be obtained from SpecTypeId class:
/// <code>
/// ForgeTypeId pipeDiamterSpecTypeId = SpecTypeId::PipeDiameter;
/// </code>
/// Parameter type distiguishes parameters of the same spec in different contexts.
/// Parameter type can be obtained from ParameterTypeId class:
/// <code>
/// ForgeTypeId demolitionParamTypeId = ParameterTypeId::InstanceDemolitionPhaseParam;
/// </code>
/// </para>
/// </remarks>
public partial class ForgeTypeId : System.IDisposable
{
  #region Delegate Support
  /// <summary>
  /// Null when the internal constructor receives something other than a ForgeTypeIdProxy.
  /// </summary>
  internal Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy m_proxy;
  #endregion 

  #region Internal Constructor
  /// <summary>
  /// The as-cast never throws, but a wrong proxy type leaves m_proxy null, and IsValidObject would
  /// then throw.
  /// </summary>
  internal ForgeTypeId(object proxy)
  {
      m_proxy = proxy as Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy;
  }
  #endregion 

  #region Public Methods
  /// <summary>
  /// Constructs a new ForgeTypeId from a string representation
  /// </summary>
  /// <param name="typeId">The string type ID</param>
  public ForgeTypeId(string typeId)
  {
     // The string is passed unchanged to native code; any validation happens there.
     m_proxy = NativeModule.CreateForgeTypeIdProxy(typeId);
     System.GC.KeepAlive(this);
  }
  /// <summary>
  /// Constructs an empty ForgeTypeId
  /// </summary>
  public ForgeTypeId()
  {
     // Creates an empty id through the parameterless native factory.
     m_proxy = NativeModule.CreateForgeTypeIdProxy();
     System.GC.KeepAlive(this);
  }
  #endregion 

  #region Dispose
  /// <summary>
  /// Implement the finalize safety mechanism for cleaning up unmanaged resources.
  /// </summary>
  ~ForgeTypeId()
  {
    // The finalizer passes false, so the proxy is not disposed from the finalizer thread.
    Dispose(false);
  }

  /// <summary>
  /// Releases the resources held by this <see cref="ForgeTypeId"/>.
  /// </summary>
  public void Dispose()
  {
    Dispose(true);
    // Runs after Dispose(true), which has already suppressed finalization; calling it again has no
    // further effect.
    System.GC.SuppressFinalize(this);
    System.GC.KeepAlive(this);
  }

  /// <summary>
  /// Releases resources either on an explicit dispose call or on finalization.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // Only an explicit Dispose releases the proxy; the finalizer path leaves the proxy to clean
    // itself up.
    if (disposing)
    {
      ReleasePInvokeResources();
    }
    else
    {
      ReleaseFinalizedResources();
    }
  }

  /// <summary>
  /// Release unmanaged resources and perform other cleanup operations before the
  /// <see cref="ForgeTypeId"/> is reclaimed by garbage collection.
  /// </summary>
  private void ReleasePInvokeResources()
  {
    ReleaseUnmanagedResources(true);

    // now suppress the finalization step and do nothing...
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases unmanaged resources when the object is finalized.
  /// </summary>
  private void ReleaseFinalizedResources()
  {
    this.ReleaseUnmanagedResources(false);
  }

  /// <summary>
  /// Implement the dispose-able pattern for reliable cleanup.
  /// </summary>
  protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      // dispose of the managed resources by getting the ForgeTypeId member to Dispose itself.
        {
          // The null check covers a proxy of the wrong type given to the internal constructor.
          if (m_proxy != null)
            m_proxy.Dispose();
        }
    }
    System.GC.KeepAlive(this);
  }
  #endregion // Dispose

  #region Internal Methods
  internal Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy getProxy()
  {
      return m_proxy;
  }
  #endregion // Internal Methods


  #region Public Operators
  /// <summary>
  /// Compares two ForgeTypeIds for equality.
  /// </summary>
  /// <param name="lhs">The first ID to compare.</param>
  /// <param name="rhs">The second ID to compare.</param>
  public static  bool operator ==(ForgeTypeId lhs, ForgeTypeId rhs)
  {
      // Two null references are equal, and a null compared with a non-null is unequal, so neither
      // side needs a null check before calling Equals.
      if(object.ReferenceEquals(lhs, null) && object.ReferenceEquals(rhs, null))
      {
          return true;
      }
      else
      {
          if(!object.ReferenceEquals(lhs, null) && !object.ReferenceEquals(rhs, null))
      {
              // Falls back to Equals, which this class does not override, so the outcome depends
              // on the base implementation.
              return lhs.Equals(rhs);
      }
  else
  {
              return false;
          }
      }

  }
  /// <summary>
  /// Compares two ForgeTypeId for inequality.
  /// </summary>
  /// <param name="lhs">The first ID to compare.</param>
  /// <param name="rhs">The second ID to compare.</param>
  public static  bool operator !=(ForgeTypeId lhs, ForgeTypeId rhs)
  {
      // Defined through == so the two operators always give opposite results.
      return !(lhs == rhs);
  }
  #endregion

  #region Public Properties
  /// <summary>
  /// Validates internal data of forge type id element.
  /// </summary>
  public bool IsValidObject
  {
    [return:MarshalAs(UnmanagedType.U1)]
    get
    {
        // Throws NullReferenceException if m_proxy is null.
        bool ret = m_proxy.IsValidObject;
        System.GC.KeepAlive(this);
        return ret;
    }
    }
  #endregion // Public Properties

  internal Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy getProxyAsForgeTypeIdProxy()
  {
      return m_proxy;
  }
}
}
