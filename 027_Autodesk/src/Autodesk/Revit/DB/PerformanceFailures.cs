/*
 * Publishes fixed failure identifiers as read-only static properties of PerformanceFailures,
 * nested under BuiltInFailures. Each getter builds a new FailureDefinitionId from a constant
 * hexadecimal string every time it is read. Nothing is cached and no state is shared, so the
 * properties may be read in any order. BuiltInFailures and PerformanceFailures are both declared
 * partial, so other declarations with the same names in this namespace merge into these classes at
 * compile time. Members are listed in ordinal name order.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various PerformanceFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static partial class PerformanceFailures
        {
            /// <summary>
            /// Two reads of MultipleLoopsInSketch yield two distinct objects, so a reference
            /// comparison between them is false; any comparison between reads has to go through the
            /// type's own equality.
            /// </summary>
            public static FailureDefinitionId MultipleLoopsInSketch
            {
                get
                {
                    return new FailureDefinitionId("0xfe07ac2, 0xcae6, 0x4d79, 0xa2, 0xf8, 0x6f, 0xc4, 0x57, 0x48, 0xc5, 0x6f");
                }
            }

            /// <summary>
            /// TooLargeSketch and TooManyElementsInSketch carry different literals, so they
            /// identify separate failures even though both names mention sketches.
            /// </summary>
            public static FailureDefinitionId TooLargeSketch
            {
                get
                {
                    return new FailureDefinitionId("0x90c03913, 0x7ed1, 0x4d0b, 0x8e, 0x0, 0xf5, 0xa2, 0x65, 0xcc, 0x76, 0x8b");
                }
            }

            public static FailureDefinitionId TooManyAreaBoundaryLinesFound
            {
                get
                {
                    return new FailureDefinitionId("0xd08d908c, 0x520e, 0x4c4c, 0xb8, 0xc5, 0x2d, 0x7d, 0x41, 0x31, 0x61, 0x43");
                }
            }

            public static FailureDefinitionId TooManyElementsInSketch
            {
                get
                {
                    return new FailureDefinitionId("0x5146e027, 0xe18e, 0x4478, 0xa3, 0x8, 0xc4, 0x90, 0xfc, 0xd0, 0x1c, 0x8a");
                }
            }

            public static FailureDefinitionId UnjoinedRoomSeparationLinesFound
            {
                get
                {
                    return new FailureDefinitionId("0x61b2044e, 0x58a8, 0x4a58, 0xbd, 0x50, 0x46, 0x61, 0xfc, 0xe0, 0xed, 0xb1");
                }
            }

            public static FailureDefinitionId UnusedTypesInTheProject
            {
                get
                {
                    return new FailureDefinitionId("0xf0fb3478, 0x240f, 0x4515, 0x85, 0x74, 0x70, 0xf3, 0xb9, 0x1d, 0x9c, 0xd");
                }
            }

            public static FailureDefinitionId ViewDetailLevelIsHighInLargeView
            {
                get
                {
                    return new FailureDefinitionId("0xfe02e5fe, 0x8847, 0x48f5, 0x8b, 0x72, 0xc6, 0xda, 0x21, 0xee, 0x84, 0x67");
                }
            }

            /// <summary>
            /// WallsOverlap is last in ordinal order; a new property belongs at its sorted
            /// position, not simply appended.
            /// </summary>
            public static FailureDefinitionId WallsOverlap
            {
                get
                {
                    return new FailureDefinitionId("0x3dbb220f, 0x43ba, 0x4280, 0x96, 0x28, 0x56, 0xf4, 0x26, 0x2d, 0x6e, 0xdf");
                }
            }
        }
    }
}
