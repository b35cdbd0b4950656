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
        /// A class containing all built-in FailureDefinitionId objects related to generic failures
        /// </summary>
        public static class GenericFailures
        {
            /// <summary>
            /// Generic element has been placed in invalid context.
            /// </summary>
            public static FailureDefinitionId ElementsInInvalidContext
            {
                // This is the only id in GenericFailures. It is built anew on every access.
                get { return new FailureDefinitionId("0x7b780727, 0x3579, 0x43f6, 0xa9, 0xae, 0xb1, 0xe4, 0xa8, 0x6e, 0x63, 0xa"); }
            }
        }
    }
}
