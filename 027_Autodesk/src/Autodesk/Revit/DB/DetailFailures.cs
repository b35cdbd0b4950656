/*
 * Provides three get-only static identifiers under BuiltInFailures.DetailFailures. Each read
 * builds a new FailureDefinitionId from a Guid of fixed literals, with no stored state and no
 * required call order.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class DetailFailures
    {
      public static FailureDefinitionId EavesAreAligned =>
        new FailureDefinitionId(
          new Guid(
            0xfa876abb,
            0xda0a,
            0x4122,
            0x91,
            0xac,
            0xbc,
            0x28,
            0x3d,
            0x9f,
            0xd7,
            0xe1 ) ) ;
      /// <summary>
      /// EavesAreAligned and NeedsTwoToAlignEaves share wording but not Guids (fa876abb-... and
      /// 14cb7155-...), so they stay separate identifiers.
      /// </summary>
      public static FailureDefinitionId NeedsTwoToAlignEaves =>
        new FailureDefinitionId(
          new Guid(
            0x14cb7155,
            0x9177,
            0x41ab,
            0xbb,
            0xd3,
            0xe8,
            0x6a,
            0xae,
            0x72,
            0xad,
            0x69 ) ) ;
      public static FailureDefinitionId RepeatingDetailSpacingZeroError =>
        new FailureDefinitionId(
          new Guid(
            0x96210786,
            0x58f0,
            0x406d,
            0xa7,
            0x1f,
            0x95,
            0x68,
            0x33,
            0xa3,
            0x12,
            0xdc ) ) ;
    }
  }
}
