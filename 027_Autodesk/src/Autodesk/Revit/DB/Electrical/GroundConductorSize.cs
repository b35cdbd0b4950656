namespace Autodesk.Revit.DB.Electrical
{
  using System;
  using Autodesk.Revit.Exceptions;

  /// <summary>
  /// A wrapper around Autodesk::Revit::DB::GroundConductorSize
  /// </summary>
  ///
  ///
  /// <remarks>
  /// A Ground Conductor Size is an opaque type. Size is a list that cannot be empty that stores a conductor size. This is a base class for single and double ground conductor(s).
  /// </remarks>


  public class GroundConductorSize : APIObject
  {
    private WireMaterialType m_pMaterial;
    unsafe private Native.Layouts.NativeGroundConductorSize* m_pGroundSize;

    /// <summary>
    /// Keeps the owning material reachable. The base handle is zero, and this class releases
    /// nothing itself.
    /// </summary>
    unsafe internal GroundConductorSize(WireMaterialType materialBelongTo, Native.Layouts.NativeGroundConductorSize* pGroundSize) : base((IntPtr)0)
    {
      this.m_pMaterial = materialBelongTo;
      this.m_pGroundSize = pGroundSize;
    }
  }
}
