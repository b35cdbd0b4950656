/*
 * Lists seven get-only static identifiers under BuiltInFailures.CuttingFailures. Each getter is an
 * expression body that creates a new FailureDefinitionId wrapping a new Guid on every access. Each
 * identifier is fixed solely by the eleven literals passed to the Guid constructor, and no
 * property reads or writes any shared state.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class CuttingFailures
    {
      /// <summary>
      /// The getter runs on each read, so two reads give two separate FailureDefinitionId instances
      /// built from the same Guid. The expression cannot produce null, since new either returns an
      /// instance or throws.
      /// </summary>
      public static FailureDefinitionId CannotCopyFromMultipleLinks =>
        new FailureDefinitionId(
          new Guid(
            0xe1fc6b2a,
            0x812b,
            0x4482,
            0xbe,
            0xad,
            0x1e,
            0x50,
            0x52,
            0xfc,
            0x95,
            0x85 ) ) ;
      public static FailureDefinitionId ElementsWithNotCopiedParentsDeleted =>
        new FailureDefinitionId(
          new Guid(
            0xba733a31,
            0x10d1,
            0x4dd4,
            0xad,
            0xf3,
            0xac,
            0xb8,
            0x54,
            0x9f,
            0x78,
            0xdb ) ) ;
      public static FailureDefinitionId NoFileSaved =>
        new FailureDefinitionId(
          new Guid(
            0x3182d8b6,
            0xbfda,
            0x4342,
            0xaf,
            0xc4,
            0x4e,
            0xd4,
            0x31,
            0xdf,
            0x58,
            0x58 ) ) ;
      public static FailureDefinitionId NoSupported2DElementsToCopyFromView =>
        new FailureDefinitionId(
          new Guid(
            0x6b1ace6f,
            0x2a1d,
            0x46dd,
            0x81,
            0xa5,
            0x5a,
            0x60,
            0x3c,
            0xc8,
            0xb8,
            0x4e ) ) ;
      public static FailureDefinitionId UnableToCopyElementsFromFile =>
        new FailureDefinitionId(
          new Guid(
            0x44972ede,
            0xbed9,
            0x4663,
            0xbe,
            0xe7,
            0xe1,
            0x92,
            0x5f,
            0x83,
            0x4b,
            0xb0 ) ) ;
      /// <summary>
      /// 0xced81479 is above int.MaxValue, so the literal is typed uint and the call binds to the
      /// Guid overload taking uint, ushort, ushort and eight bytes.
      /// </summary>
      public static FailureDefinitionId UnableToPasteToFile =>
        new FailureDefinitionId(
          new Guid(
            0xced81479,
            0xbc8e,
            0x4254,
            0x83,
            0xec,
            0xa6,
            0x4e,
            0xfb,
            0x96,
            0x34,
            0x9d ) ) ;
      public static FailureDefinitionId UnableToReplaceWithLink =>
        new FailureDefinitionId(
          new Guid(
            0x8b25d917,
            0x6bab,
            0x4793,
            0x80,
            0xc9,
            0x0d,
            0x1e,
            0x62,
            0x61,
            0xda,
            0xa8 ) ) ;
    }
  }
}
