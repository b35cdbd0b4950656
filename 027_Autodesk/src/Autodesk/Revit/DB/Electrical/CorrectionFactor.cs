/*
 * Wraps a native wire correction-factor record as an API object by keeping its raw pointer, and
 * optionally the temperature rating type it belongs to. The base is always given a zero pointer,
 * so the native record is reached only through the stored field.
 */
namespace Autodesk.Revit.DB.Electrical
{
  using System;
  using Autodesk.Revit.Exceptions;

  public class CorrectionFactor : APIObject
  {
    internal TemperatureRatingType m_pTempRatingType;
    unsafe internal RbsWireCorrectionFactorInfo* m_pCorrectionFactor;

    internal unsafe CorrectionFactor(RbsWireCorrectionFactorInfo* @object, bool owned) : base((IntPtr)0, owned)
    {
      m_pCorrectionFactor = @object;
      // Set only after the owned check passes. If the throw fires, the finally block sees false
      // and disposes the base before the exception leaves the constructor.
      bool constructed = false;
      try
      {
        if (owned == true)
        {
          // Owned instances are refused, so only non-owned wrappers can be built through this
          // constructor.
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireType.cpp", 912, "Autodesk::Revit::DB::Electrical::CorrectionFactor::CorrectionFactor"), "Illegal use of owned=true for the construction of the API object.");
        }
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }

    internal unsafe CorrectionFactor(RbsWireCorrectionFactorInfo* @object) : base((IntPtr)0)
    {
      m_pCorrectionFactor = @object;
    }

    internal unsafe CorrectionFactor(TemperatureRatingType belongTo, RbsWireCorrectionFactorInfo* pCorrectionFactor) : base((IntPtr)0)
    {
      this.m_pTempRatingType = belongTo;
      this.m_pCorrectionFactor = pCorrectionFactor;
    }

    internal unsafe RbsWireCorrectionFactorInfo* getNativeObjectAsRbsWireCorrectionFactorInfo()
    {
      return this.m_pCorrectionFactor;
    }
  }
}
