/*
 * Provides the single ProfileFailures identifier, SketchNotEmpty, whose getter returns a new
 * FailureDefinitionId built from a fixed string on every read.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various ProfileFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class ProfileFailures
        {
            public static FailureDefinitionId SketchNotEmpty
            {
                get
                {
                    return new FailureDefinitionId("0x6b2409e1, 0x5c83, 0x4d51, 0xaf, 0xcb, 0xf4, 0xb2, 0x8d, 0x62, 0x46, 0xa8");
                }
            }
        }
    }
}
