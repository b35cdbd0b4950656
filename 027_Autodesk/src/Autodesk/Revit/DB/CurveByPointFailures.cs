/*
 * Gives the curve-by-points failure its identifier through a static property that builds a
 * FailureDefinitionId from a fixed identifier string.
 */
using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        public static class CurveByPointFailures
        {
            /// <summary>
            /// Identifier for Unable to generate curve error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId UnableToGenerateCurve
            {
                get
                {
                    // Each read constructs a new FailureDefinitionId rather than returning a
                    // cached instance.
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xb68006e7, 0xac8a, 0x4433, 0x96, 0xd8, 0x16, 0x83, 0xe3, 0xc8, 0x9c, 0xae");
                }
            }
        }
    }
}
