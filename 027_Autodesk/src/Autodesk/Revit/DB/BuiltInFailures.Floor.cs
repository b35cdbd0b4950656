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
        /// A class containing all built-in FailureDefinitionId objects related to Floor failures
        /// </summary>
        public static class FloorFailures
        {
            /// <summary>
            /// The span direction of the floor is at a shallow angle
            /// </summary>
            public static FailureDefinitionId FloorSlopeExceedsThreshold
            {
                // This is the only floor failure id here. A new instance is made on each read and
                // compared by value.
                get { return new FailureDefinitionId("0xf58a5ef5, 0xe976, 0x44fe, 0x90, 0xea, 0x14, 0x76, 0x5d, 0xf8, 0x90, 0x4a"); }
            }
        }
    }
}
