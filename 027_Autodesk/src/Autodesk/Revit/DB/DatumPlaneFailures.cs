/*
 * Exposes one get-only static identifier under BuiltInFailures.DatumPlaneFailures, rebuilt as a
 * new FailureDefinitionId from fixed Guid literals on every read.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class DatumPlaneFailures
    {
      public static FailureDefinitionId ScopeBoxWrongPosition =>
        new FailureDefinitionId(
          new Guid(
            0x92b553eb,
            0x14c8,
            0x447f,
            0x8a,
            0x1d,
            0x08,
            0xf1,
            0x7e,
            0x5d,
            0xca,
            0xbd ) ) ;
    }
  }
}
