/*
 * Exposes the piping failure identifiers as static read-only properties of PipingFailures, a
 * non-partial static class nested in the partial BuiltInFailures. Every getter constructs a new
 * FailureDefinitionId from its own constant string on each access. There is no field, cache or
 * shared state, so reads are independent and need no particular order.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various PipingFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class PipingFailures
        {
            public static FailureDefinitionId CannotCreateGeometryForPipe
            {
                get
                {
                    return new FailureDefinitionId("0x19a05b36, 0x7f5e, 0x460f, 0x88, 0x6d, 0x9, 0x96, 0x28, 0x36, 0x99, 0x6d");
                }
            }

            public static FailureDefinitionId CircularLoopInPipeSizing
            {
                get
                {
                    return new FailureDefinitionId("0xb4b1430f, 0xf9f8, 0x4aea, 0x8f, 0x41, 0xf3, 0xd9, 0x98, 0xd1, 0x79, 0x9");
                }
            }

            /// <summary>
            /// DuctPipeModified and DuctPipeSizeMismatch share a name prefix but carry different
            /// literals; a new, similarly named member needs its own literal so that the members
            /// stay distinct.
            /// </summary>
            public static FailureDefinitionId DuctPipeModified
            {
                get
                {
                    return new FailureDefinitionId("0x1643aec9, 0xa57a, 0x4eec, 0xa3, 0xe, 0x2c, 0xae, 0x19, 0x1b, 0x35, 0xd");
                }
            }

            public static FailureDefinitionId DuctPipeSizeMismatch
            {
                get
                {
                    return new FailureDefinitionId("0xee9e9fbb, 0x5a08, 0x45a3, 0x8f, 0x75, 0x7c, 0xcc, 0xd8, 0xc4, 0x1b, 0x6a");
                }
            }

            public static FailureDefinitionId FabFittingFailed
            {
                get
                {
                    return new FailureDefinitionId("0xca19b37a, 0xeec0, 0x4930, 0xb2, 0xd5, 0xb2, 0x5b, 0xd6, 0xde, 0x8f, 0xca");
                }
            }

            public static FailureDefinitionId InvalidPipeSize
            {
                get
                {
                    return new FailureDefinitionId("0x9879106e, 0xea5d, 0x436c, 0xbd, 0x16, 0x7, 0xb0, 0xc2, 0x3b, 0x36, 0x24");
                }
            }

            public static FailureDefinitionId MaxPipeSizeReached
            {
                get
                {
                    return new FailureDefinitionId("0xffc851fe, 0x7630, 0x4e9a, 0xab, 0xac, 0xbc, 0x35, 0xa3, 0x53, 0x2, 0xd6");
                }
            }

            /// <summary>
            /// PartNotFoundDueToNoPipeConnectedError and PartNotFoundDueToNoPipeConnectedWarning
            /// are separate members with separate literals. A caller chooses the Error or Warning
            /// variant by which property it reads, and no shared code picks between them.
            /// </summary>
            public static FailureDefinitionId PartNotFoundDueToNoPipeConnectedError
            {
                get
                {
                    return new FailureDefinitionId("0xf4fd59ff, 0x284f, 0x49c5, 0xa2, 0xc3, 0x90, 0x11, 0xa5, 0xcb, 0x5f, 0x11");
                }
            }

            public static FailureDefinitionId PartNotFoundDueToNoPipeConnectedWarning
            {
                get
                {
                    return new FailureDefinitionId("0x52e38ef2, 0x3ced, 0x41c1, 0xb7, 0x3f, 0x32, 0x2f, 0x71, 0x1b, 0x37, 0x32");
                }
            }

            /// <summary>
            /// The routing-preference pair follows the same Error/Warning split as the pair above.
            /// It sorts after that pair because, after the shared "PartNotFound" prefix, "DueTo"
            /// precedes "InRouting" in ordinal comparison ('D' before 'I').
            /// </summary>
            public static FailureDefinitionId PartNotFoundInRoutingPreferenceError
            {
                get
                {
                    return new FailureDefinitionId("0x6271372b, 0x3405, 0x4ced, 0xb7, 0x27, 0xa4, 0x81, 0x4f, 0x1a, 0xf9, 0x44");
                }
            }

            public static FailureDefinitionId PartNotFoundInRoutingPreferenceWarning
            {
                get
                {
                    return new FailureDefinitionId("0x9833e258, 0x1f18, 0x408d, 0xa4, 0x1f, 0x9d, 0xe2, 0x41, 0xcf, 0x8f, 0xfe");
                }
            }
        }
    }
}
