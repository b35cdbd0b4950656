/*
 * Defines three get-only static failure identifiers under BuiltInFailures.CutFailures. Each
 * property builds a new FailureDefinitionId around a Guid made from fixed literals whenever it is
 * read, so nothing is cached, no state is shared and the properties may be read in any order.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class CutFailures
    {
      /// <summary>
      /// The Guid arguments fill its text form in order: one 32-bit value, two 16-bit values, then
      /// eight bytes. Here that gives ae27e417-e00d-4034-a61e-e405000a242d.
      /// </summary>
      public static FailureDefinitionId DormerCutProblemWarn =>
        new FailureDefinitionId(
          new Guid(
            0xae27e417,
            0xe00d,
            0x4034,
            0xa6,
            0x1e,
            0xe4,
            0x05,
            0x00,
            0x0a,
            0x24,
            0x2d ) ) ;
      public static FailureDefinitionId HostCutoutForInsertionFailure =>
        new FailureDefinitionId(
          new Guid(
            0x544ba608,
            0x884a,
            0x4665,
            0xb4,
            0xa8,
            0x96,
            0x7b,
            0xc5,
            0xec,
            0xd7,
            0x5f ) ) ;
      public static FailureDefinitionId InstanceNotCuttingAnything =>
        new FailureDefinitionId(
          new Guid(
            0xc4c5d448,
            0x87fb,
            0x4622,
            0xac,
            0xff,
            0xfd,
            0xb9,
            0x57,
            0x17,
            0x2d,
            0xda ) ) ;
    }
  }
}
