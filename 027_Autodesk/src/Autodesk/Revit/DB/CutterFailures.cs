/*
 * Holds two get-only static identifiers under BuiltInFailures.CutterFailures. Each read constructs
 * a fresh FailureDefinitionId from a literal Guid, and the two share no field, so either can
 * change without touching the other.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class CutterFailures
    {
      /// <summary>
      /// The name differs from MakeCutterForSectionGStepFailed by one word, but the two Guids
      /// differ in every group.
      /// </summary>
      public static FailureDefinitionId MakeCutterForPlanRegionsGStepFailed =>
        new FailureDefinitionId(
          new Guid(
            0x57670297,
            0x5d3e,
            0x420b,
            0xa9,
            0x43,
            0x4f,
            0x8f,
            0x64,
            0x99,
            0xac,
            0x4d ) ) ;
      public static FailureDefinitionId MakeCutterForSectionGStepFailed =>
        new FailureDefinitionId(
          new Guid(
            0x7a702878,
            0x5d6a,
            0x435e,
            0xb5,
            0xf1,
            0xc1,
            0xf1,
            0x93,
            0x39,
            0xb5,
            0x57 ) ) ;
    }
  }
}
