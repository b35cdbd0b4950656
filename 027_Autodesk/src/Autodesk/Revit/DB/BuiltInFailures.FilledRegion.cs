namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A class containing all built-in FailureDefinitionId objects.  Passing a BuiltInFailures value
    /// allows the various failure handling mechanisms (FailuresProcessingEvent in the Applications namespace
    /// as well as processing FailureMessage objects during a Transaction) to check for specific failures.
    /// </summary>
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// A class containing all built-in FailureDefinitionId objects related to filled region failures
        /// </summary>
        public static class FilledRegionFailures
        {
            /// <summary>
            /// Filled region can't be drawn on current view.
            /// </summary>
            public static FailureDefinitionId BadViewType
            {
                // All three filled-region properties share one description but have three
                // different ids. Matching one does not catch the others.
                get { return new FailureDefinitionId("0x28b3a1dc, 0x9587, 0x48b7, 0x92, 0xa7, 0x2b, 0x3c, 0x6d, 0x87, 0xef, 0x01"); }
            }

            /// <summary>
            /// Filled region can't be drawn on current view.
            /// </summary>
            public static FailureDefinitionId CannotDrawFilledRegion
            {
                // This id is distinct from CannotDrawFilledRegionError, despite having the same
                // description.
                get { return new FailureDefinitionId("0xfeab41fb, 0xc808, 0x4f1f, 0x8a, 0x2c, 0xd3, 0xf1, 0xb0, 0x91, 0xf5, 0x77"); }
            }

            /// <summary>
            /// Filled region can't be drawn on current view.
            /// </summary>
            public static FailureDefinitionId CannotDrawFilledRegionError
            {
                // This carries the Error suffix and has an id separate from
                // CannotDrawFilledRegion.
                get { return new FailureDefinitionId("0xa39f2e06, 0x20af, 0x40e0, 0xb4, 0x02, 0x7f, 0x0d, 0x94, 0xb4, 0x12, 0xbe"); }
            }
        }
    }
}
