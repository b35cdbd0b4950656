/*
 * Holds three get-only static identifiers under BuiltInFailures.DecalFailures. Each is built
 * afresh as a FailureDefinitionId around a literal Guid whenever it is read, with no shared state
 * or call order.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class DecalFailures
    {
      public static FailureDefinitionId CannotPaste =>
        new FailureDefinitionId(
          new Guid(
            0xb3de3374,
            0xcf6a,
            0x4818,
            0xa8,
            0x46,
            0x65,
            0xcd,
            0x93,
            0xd0,
            0xeb,
            0xbc ) ) ;
      /// <summary>
      /// 0xff1b7c99 exceeds int.MaxValue, so it is typed uint. The text form starts
      /// ff1b7c99-522d-4e45, the first three arguments in order.
      /// </summary>
      public static FailureDefinitionId LongerThanPossible =>
        new FailureDefinitionId(
          new Guid(
            0xff1b7c99,
            0x522d,
            0x4e45,
            0x8c,
            0x9f,
            0x6c,
            0x93,
            0x25,
            0xe9,
            0xae,
            0xf8 ) ) ;
      public static FailureDefinitionId OutsideHost =>
        new FailureDefinitionId(
          new Guid(
            0x78832aa4,
            0xbbc1,
            0x4708,
            0x80,
            0xa8,
            0xc5,
            0x4c,
            0x7e,
            0x6e,
            0x1c,
            0x23 ) ) ;
    }
  }
}
