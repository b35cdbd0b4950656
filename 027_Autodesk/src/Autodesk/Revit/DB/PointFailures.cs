/*
 * Holds the point-related failure identifiers in PointFailures as static getter-only properties.
 * Each read calls the FailureDefinitionId constructor with a constant string, so results are
 * rebuilt on every access and never stored. The class has no fields and needs no initialization
 * order.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various PointFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class PointFailures
        {
            public static FailureDefinitionId CannotMakePointHostedByIntersection
            {
                get
                {
                    return new FailureDefinitionId("0x2ff34f68, 0x3ad5, 0x4da0, 0xb9, 0x13, 0x58, 0xcd, 0x72, 0x4a, 0x7a, 0x0a");
                }
            }

            /// <summary>
            /// CantChangeParamFlip, CantChangeParamMirror and CantChangeParamRotate form a family
            /// of three members, each with a distinct literal. They sort after
            /// CannotMakePointHostedByIntersection because 'n' precedes 't' in "Cann" versus
            /// "Cant".
            /// </summary>
            public static FailureDefinitionId CantChangeParamFlip
            {
                get
                {
                    return new FailureDefinitionId("0x3f5087cb, 0xcc07, 0x4da2, 0x86, 0x18, 0x67, 0xe1, 0x46, 0x67, 0x33, 0xad");
                }
            }

            public static FailureDefinitionId CantChangeParamMirror
            {
                get
                {
                    return new FailureDefinitionId("0xa7b19353, 0x57ec, 0x4b84, 0x88, 0x63, 0x1e, 0x9e, 0xaa, 0x51, 0x97, 0x49");
                }
            }

            public static FailureDefinitionId CantChangeParamRotate
            {
                get
                {
                    return new FailureDefinitionId("0x8d1c0f4d, 0x5a1, 0x4174, 0xa7, 0xdf, 0x88, 0x30, 0xe2, 0x8b, 0x98, 0x4f");
                }
            }

            public static FailureDefinitionId EdgeHostedPointToBeUnhosted
            {
                get
                {
                    return new FailureDefinitionId("0xed75a80b, 0x4dee, 0x4123, 0x8c, 0x42, 0xb1, 0xae, 0x63, 0xd3, 0xd4, 0xf4");
                }
            }

            /// <summary>
            /// HostMeasurementError and HostParameterRangeError are distinct identifiers despite
            /// the shared Host prefix; matching code has to test each one it handles.
            /// </summary>
            public static FailureDefinitionId HostMeasurementError
            {
                get
                {
                    return new FailureDefinitionId("0xc34b0d6a, 0xd04b, 0x4d6b, 0x97, 0xf4, 0x7d, 0x2b, 0x64, 0x70, 0x68, 0xc5");
                }
            }

            public static FailureDefinitionId HostParameterRangeError
            {
                get
                {
                    return new FailureDefinitionId("0x8710460e, 0xf2b4, 0x4a28, 0xb4, 0xbf, 0x36, 0x38, 0xb5, 0x6f, 0x25, 0x38");
                }
            }

            /// <summary>
            /// RegenFailure is last in ordinal order, after the Host members.
            /// </summary>
            public static FailureDefinitionId RegenFailure
            {
                get
                {
                    return new FailureDefinitionId("0x02b80c92, 0xdb81, 0x4e83, 0x85, 0xa9, 0x7b, 0x87, 0x2a, 0x2b, 0x22, 0x1a");
                }
            }
        }
    }
}
