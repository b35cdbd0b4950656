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
        /// A class containing all built-in FailureDefinitionId objects related to geometric failures
        /// </summary>
        public static partial class GeometryFailures
        {
            /// <summary>
            /// Cannot find the closest.
            /// </summary>
            public static FailureDefinitionId CannotFindClosest
            {
                // Each geometry id is built anew on access from its fixed string.
                get { return new FailureDefinitionId("0x72a2d582, 0x7c2a, 0x41be, 0x9c, 0x6d, 0xd8, 0xa2, 0x6f, 0x87, 0x77, 0x4c"); }
            }

            /// <summary>
            /// Convert Face Regions To Faces Crashed.
            /// </summary>
            public static FailureDefinitionId ConvertFaceRegionsToFacesCrashed
            {
                // This is the crash form. It is distinct from ConvertFaceRegionsToFacesFailed.
                get { return new FailureDefinitionId("0x42bc0536, 0x8898, 0x4966, 0xbc, 0xcb, 0x2d, 0x6d, 0xa4, 0x27, 0x0, 0x8d"); }
            }

            /// <summary>
            /// Convert Face Regions To Faces Failed.
            /// </summary>
            public static FailureDefinitionId ConvertFaceRegionsToFacesFailed
            {
                // This is the failed form. It is not equal to ConvertFaceRegionsToFacesCrashed.
                get { return new FailureDefinitionId("0xc836ca59, 0xd150, 0x4869, 0x8e, 0x2c, 0x4d, 0x96, 0xb6, 0x11, 0x05, 0x23"); }
            }

            /// <summary>
            /// A curve based element's curve and surface host do not intersect.
            /// </summary>
            public static FailureDefinitionId CurveAndSurfaceDoNotIntersect
            {
                // This id is compared by value.
                get { return new FailureDefinitionId("0x14673eaf, 0x9b21, 0x42b5, 0xb9, 0xad, 0x54, 0xb1, 0x9f, 0x88, 0xc0, 0x1c"); }
            }

            /// <summary>
            /// Curve Driver Element Error.
            /// </summary>
            public static FailureDefinitionId CurveDriverError
            {
                // This id is distinct from FailedReplaceCurveElemCurveDriver.
                get { return new FailureDefinitionId("0x333d2a1b, 0x78bb, 0x4ad3, 0xa5, 0x08, 0x50, 0x71, 0x8b, 0xf6, 0x7a, 0xf4"); }
            }

            public static FailureDefinitionId CurveProjectTooShort
            {
                // This id has no description, so only its string identifies it.
                get { return new FailureDefinitionId("0x759b3813, 0x3e36, 0x4408, 0xa8, 0x4a, 0xec, 0xcc, 0xe3, 0x68, 0x42, 0xbb"); }
            }

            /// <summary>
            /// Another part of the model is too thin.
            /// </summary>
            public static FailureDefinitionId ElementIsTooThin
            {
                // This id is distinct from ElementTooSmall.
                get { return new FailureDefinitionId("0x1321031f, 0xb46d, 0x4284, 0xa7, 0xa7, 0xa3, 0x31, 0x0b, 0xaf, 0x11, 0xc1"); }
            }

            /// <summary>
            /// Host element is too small.
            /// </summary>
            public static FailureDefinitionId ElementTooSmall
            {
                // This id is separate from ElementIsTooThin.
                get { return new FailureDefinitionId("0xf83e2d83, 0xac0e, 0x4e94, 0xb4, 0xb9, 0x90, 0x1f, 0xb1, 0x7a, 0xca, 0x5e"); }
            }

            /// <summary>
            /// Converting a Line Based Element to a Line Style has failed.
            /// </summary>
            public static FailureDefinitionId FailToConvertLine
            {
                // This id is returned afresh on every read.
                get { return new FailureDefinitionId("0xbf49d608, 0x4aff, 0x4bad, 0x9d, 0xed, 0x50, 0xd0, 0x83, 0xd0, 0x05, 0x5f"); }
            }

            /// <summary>
            /// Curve Element Error.
            /// </summary>
            public static FailureDefinitionId FailedReplaceCurveElemCurveDriver
            {
                // The description differs from the property name. Callers use the name.
                get { return new FailureDefinitionId("0xfda08a79, 0xb279, 0x4c73, 0x95, 0xb9, 0x8d, 0xd5, 0x5c, 0x12, 0x33, 0x3a"); }
            }

            /// <summary>
            /// Creation or Modification failed.
            /// </summary>
            public static FailureDefinitionId FailedUpdateCurveChain
            {
                // This id is compared by value.
                get { return new FailureDefinitionId("0x756bb2a5, 0x7b0f, 0x4ec0, 0x89, 0xda, 0x30, 0x1d, 0x44, 0x4c, 0x7e, 0xc6"); }
            }

            /// <summary>
            /// line arc tangent failure.
            /// </summary>
            public static FailureDefinitionId LineArcTangentFailure
            {
                // This id is built anew on each access.
                get { return new FailureDefinitionId("0xca1ccef2, 0xf62f, 0x422d, 0x87, 0x57, 0xcc, 0xf4, 0x17, 0xda, 0x98, 0x34"); }
            }

            public static FailureDefinitionId OffsetFaceFailed
            {
                // This id has no description, so only the string ties it to the failure.
                get { return new FailureDefinitionId("0x52bc687f, 0x4fc2, 0x455f, 0xaa, 0xf6, 0xc3, 0x14, 0x7d, 0x94, 0x81, 0x9c"); }
            }
        }
    }
}
