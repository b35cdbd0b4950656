/*
 * Groups the plan-region failure identifiers in PlanRegionFailures. Each property's getter returns
 * a newly constructed FailureDefinitionId built from a fixed string, with no state stored between
 * reads.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various PlanRegionFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class PlanRegionFailures
        {
            public static FailureDefinitionId DeletedViewRangeLevel
            {
                get
                {
                    return new FailureDefinitionId("0x73def732, 0xe165, 0x4bb6, 0x9c, 0x17, 0xec, 0xfc, 0xc8, 0xdf, 0xb5, 0xee");
                }
            }

            public static FailureDefinitionId Intersecting
            {
                get
                {
                    return new FailureDefinitionId("0x1426d945, 0x0348, 0x4eb6, 0x82, 0x8d, 0x36, 0x4e, 0x4b, 0xaa, 0x6b, 0x7f");
                }
            }

            public static FailureDefinitionId InvalidPlanRegion
            {
                get
                {
                    return new FailureDefinitionId("0xd77c3dc7, 0xcd4a, 0x4896, 0x99, 0x1a, 0x62, 0x38, 0xba, 0xe4, 0x7e, 0x2c");
                }
            }

            /// <summary>
            /// InvalidPlanRegionError is a separate identifier from InvalidPlanRegion and has its
            /// own literal. It sorts directly after InvalidPlanRegion because the shorter name is a
            /// prefix of the longer one.
            /// </summary>
            public static FailureDefinitionId InvalidPlanRegionError
            {
                get
                {
                    return new FailureDefinitionId("0xcc55e260, 0x5ba5, 0x4f3d, 0x98, 0xdd, 0xc2, 0xe3, 0xb3, 0xfa, 0xc4, 0x67");
                }
            }

            /// <summary>
            /// Nested closes the ordinal-ordered list, after the two Invalid members.
            /// </summary>
            public static FailureDefinitionId Nested
            {
                get
                {
                    return new FailureDefinitionId("0x86e6a118, 0x633a, 0x4d96, 0x81, 0x2a, 0xe8, 0x83, 0xec, 0x95, 0xae, 0xa1");
                }
            }
        }
    }
}
