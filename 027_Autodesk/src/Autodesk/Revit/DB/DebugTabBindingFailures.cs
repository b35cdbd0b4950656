/*
 * Exposes one get-only static identifier under BuiltInFailures.DebugTabBindingFailures. Each read
 * constructs a new FailureDefinitionId from the same literal Guid, with no cached state.
 */
using System;

namespace Autodesk.Revit.DB
{
  public static partial class BuiltInFailures
  {
    public static partial class DebugTabBindingFailures
    {
      public static FailureDefinitionId OptionValueOutOfRange =>
        new FailureDefinitionId(
          new Guid(
            0x477ba7c3,
            0xcc21,
            0x4748,
            0xa5,
            0xed,
            0x0b,
            0x4a,
            0xe4,
            0x1b,
            0xad,
            0x46 ) ) ;
    }
  }
}
