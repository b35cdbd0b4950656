
/*
 * Wraps a StructuralSectionAnalysisParams proxy that holds section properties such as area,
 * moments of inertia, moduli, torsion and warping constants, and shear areas. The full constructor
 * passes fifteen doubles in declaration order to a ccfo overload. The parameterless constructor
 * calls ccfo with no arguments, and the internal one adopts an existing proxy. IsValidObject and
 * the getters read that field, and disposal releases it only through Dispose(true).
 */
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  using System;

  public class StructuralSectionAnalysisParams : System.IDisposable
  {
    /// <summary>
    /// Set by whichever constructor runs; both internal getters return this reference unchanged.
    /// </summary>
    internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy m_proxy;

    internal StructuralSectionAnalysisParams(object proxy)
    {
      // The as cast stores null rather than throwing when proxy has another type.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy;
    }

    /// <summary>
    /// Constructor takes all the data that is expected to be populated
    /// in case of custom geometry based structural sections.
    /// </summary>
    public StructuralSectionAnalysisParams(double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis)
    {
      // All fifteen values are forwarded without checks, in declaration order: principalAxesAngle
      // comes first and shearAreaWeakAxis last.
      this.m_proxy = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.ccfo(principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis);
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Constructor takes no arguments.
    /// This is applicable for generic type structural sections only.
    /// </summary>
    public StructuralSectionAnalysisParams()
    {
      // The no-argument ccfo overload receives no section values from this wrapper.
      this.m_proxy = Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.ccfo();
      System.GC.KeepAlive(this);
    }

    private void DisposeManaged()
    {
      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }

    private void DisposeUnmanaged()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Only a true argument disposes the proxy; false runs just the KeepAlive at the end.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy temp1 = m_proxy;
if (temp1 != null)
{
((System.IDisposable) temp1).Dispose();
}
      }
      System.GC.KeepAlive(this);
    }

/// <summary>
/// Forwards to the proxy's IsValidObject flag, and the U1 attribute marshals the result as a
/// one-byte boolean.
/// </summary>
public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        // m_proxy is dereferenced without a null check.
        var result = (bool)(m_proxy.IsValidObject);
        System.GC.KeepAlive(this);
        return result;
      }
    }

internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy getProxy()
{
  return m_proxy;
}

internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy getProxyAsStructuralSectionAnalysisParamsProxy()
{
  return m_proxy;
}

#region IDisposable Implementation

/// <summary>
/// True leads to DisposeManaged, which releases the proxy; false leads to DisposeUnmanaged, which
/// does not.
/// </summary>
protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposeManagedResources)
    {
      if (disposeManagedResources == true)
      {
        DisposeManaged();
      }
      else
      {
        DisposeUnmanaged();
      }
    }

    /// <summary>
    /// Runs Dispose(true) and then suppresses finalization again, which has the same effect as the
    /// earlier call inside DisposeManaged.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
    #endregion //IDisposable Implementation
  }
}
