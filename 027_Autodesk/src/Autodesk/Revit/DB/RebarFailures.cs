/*
 * Collects the rebar failure identifiers in RebarFailures, the largest group here, as static
 * read-only properties. Each getter instantiates a FailureDefinitionId from its own constant
 * string whenever it is read, so no instance is stored or shared and the properties can be read in
 * any order. Several members come in pairs that differ only by a Warn suffix, a size word such as
 * Large and Small, or a unit word such as Imperial and Metric. Each member of a pair has its own
 * literal and must be matched separately. Members are kept in ordinal name order.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various RebarFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class RebarFailures
        {
            /// <summary>
            /// BarDiameterTooLarge is the first entry; ordinal order places it before
            /// BarTypeDoesNotAllowHooksOfCurrentShape because 'D' precedes 'T'.
            /// </summary>
            public static FailureDefinitionId BarDiameterTooLarge
            {
                get
                {
                    return new FailureDefinitionId("0xee3bed48, 0xb657, 0x4cd7, 0x84, 0xc7, 0xc2, 0x9d, 0xda, 0xc2, 0xe8, 0x73");
                }
            }

            public static FailureDefinitionId BarTypeDoesNotAllowHooksOfCurrentShape
            {
                get
                {
                    return new FailureDefinitionId("0xdaba0c5e, 0xbbeb, 0x4b03, 0x98, 0xf7, 0x1f, 0xdd, 0x42, 0xec, 0xa7, 0xd1");
                }
            }

            /// <summary>
            /// BendDiameterTooLarge and BendDiameterTooSmall are opposite-bound variants with
            /// different literals, so code that handles both bounds has to check both members.
            /// </summary>
            public static FailureDefinitionId BendDiameterTooLarge
            {
                get
                {
                    return new FailureDefinitionId("0xe99d4f39, 0x9358, 0x4de4, 0x96, 0x9a, 0xac, 0x14, 0x24, 0x6d, 0xbf, 0x52");
                }
            }

            public static FailureDefinitionId BendDiameterTooSmall
            {
                get
                {
                    return new FailureDefinitionId("0x9a3cfea2, 0x575b, 0x470e, 0xb6, 0xfb, 0xf8, 0x69, 0xbb, 0xf6, 0xa7, 0xc5");
                }
            }

            /// <summary>
            /// CannotPlaceRebar and CannotPlaceRebarWarn are separate identifiers. The Warn
            /// member's literal differs from the base member's, so a check against one does not
            /// cover the other.
            /// </summary>
            public static FailureDefinitionId CannotPlaceRebar
            {
                get
                {
                    return new FailureDefinitionId("0x9627e160, 0x71ae, 0x43c4, 0xab, 0x9c, 0x41, 0x6d, 0x2e, 0xdc, 0xa7, 0xaa");
                }
            }

            public static FailureDefinitionId CannotPlaceRebarWarn
            {
                get
                {
                    return new FailureDefinitionId("0x330f332c, 0xf784, 0x4f25, 0x92, 0xe6, 0x4c, 0x0a, 0x41, 0xeb, 0x92, 0xf4");
                }
            }

            /// <summary>
            /// ChangeUnitsFormatWarn has a Warn suffix but no base member without that suffix in
            /// this class.
            /// </summary>
            public static FailureDefinitionId ChangeUnitsFormatWarn
            {
                get
                {
                    return new FailureDefinitionId("0x46e44940, 0xa806, 0x410f, 0x8b, 0xa4, 0x4c, 0x6b, 0x78, 0x5c, 0x19, 0xe2");
                }
            }

            public static FailureDefinitionId CoverTooLong
            {
                get
                {
                    return new FailureDefinitionId("0x27ec03f6, 0xd796, 0x471b, 0x80, 0x3d, 0xcc, 0xbf, 0x7c, 0x12, 0x28, 0x47");
                }
            }

            /// <summary>
            /// HideAllBarsInRebarSet, like every member, takes no input. Any failure on reading it
            /// could only come from the FailureDefinitionId constructor itself.
            /// </summary>
            public static FailureDefinitionId HideAllBarsInRebarSet
            {
                get
                {
                    return new FailureDefinitionId("0x910fe0b2, 0x89cd, 0x48fc, 0x91, 0x5f, 0x68, 0x1a, 0xfc, 0xae, 0x98, 0x0f");
                }
            }

            public static FailureDefinitionId HostTopologyChange
            {
                get
                {
                    return new FailureDefinitionId("0x67ea4fb6, 0xaeee, 0x412c, 0xaa, 0x7b, 0xa1, 0x69, 0x3b, 0xc4, 0x04, 0x25");
                }
            }

            public static FailureDefinitionId IncompleteShape
            {
                get
                {
                    return new FailureDefinitionId("0xa7c9a054, 0xc2d2, 0x489c, 0xa8, 0xda, 0x96, 0x49, 0xa9, 0x0b, 0xd3, 0x09");
                }
            }

            /// <summary>
            /// InvalidRebarHost is the general member, and four more specific ones follow with it
            /// as a prefix: FamilyCanHostRebarParam, NonConcrete, NonStructural and WrongCategory.
            /// Each carries its own literal, so comparing against InvalidRebarHost alone does not
            /// match any of the four specific members.
            /// </summary>
            public static FailureDefinitionId InvalidRebarHost
            {
                get
                {
                    return new FailureDefinitionId("0x4e9aa662, 0xeb0b, 0x44e0, 0xaf, 0x3f, 0x0f, 0xbd, 0xc8, 0xa3, 0x49, 0x41");
                }
            }

            public static FailureDefinitionId InvalidRebarHostFamilyCanHostRebarParam
            {
                get
                {
                    return new FailureDefinitionId("0xdadfc140, 0xf17f, 0x4d4a, 0xb7, 0x54, 0xda, 0xd3, 0xdb, 0x51, 0xb9, 0xca");
                }
            }

            public static FailureDefinitionId InvalidRebarHostNonConcrete
            {
                get
                {
                    return new FailureDefinitionId("0x61eafdee, 0xb920, 0x4423, 0xb9, 0xc1, 0xcb, 0x83, 0xd4, 0x7e, 0x25, 0x2c");
                }
            }

            public static FailureDefinitionId InvalidRebarHostNonStructural
            {
                get
                {
                    return new FailureDefinitionId("0xceee63d2, 0xb374, 0x4574, 0x89, 0x66, 0x64, 0x60, 0xa4, 0xf2, 0xdb, 0xb3");
                }
            }

            public static FailureDefinitionId InvalidRebarHostWrongCategory
            {
                get
                {
                    return new FailureDefinitionId("0x1bd7d053, 0xe58b, 0x45f0, 0x8d, 0x78, 0x1d, 0x9f, 0xc8, 0xb9, 0x77, 0xd0");
                }
            }

            /// <summary>
            /// Inverted3dShape sorts after the InvalidRebarHost group because "Inva" precedes
            /// "Inve" ordinally.
            /// </summary>
            public static FailureDefinitionId Inverted3dShape
            {
                get
                {
                    return new FailureDefinitionId("0x70670864, 0xa972, 0x4890, 0x9c, 0xb0, 0x83, 0x74, 0xaf, 0x18, 0x5e, 0x71");
                }
            }

            /// <summary>
            /// MaxHookExtensionMultiplierWarn is another Warn-suffixed member without a base
            /// counterpart in this class.
            /// </summary>
            public static FailureDefinitionId MaxHookExtensionMultiplierWarn
            {
                get
                {
                    return new FailureDefinitionId("0xef5692e2, 0x0bf9, 0x41fa, 0x83, 0x3b, 0x48, 0x38, 0xc9, 0x61, 0x07, 0x2a");
                }
            }

            /// <summary>
            /// NoRebarSelected precedes NoSurfPatternOnRebar because 'R' comes before 'S'
            /// ordinally.
            /// </summary>
            public static FailureDefinitionId NoRebarSelected
            {
                get
                {
                    return new FailureDefinitionId("0xaf34688b, 0x26b4, 0x46fc, 0x95, 0xc5, 0x87, 0x67, 0x7f, 0xc7, 0xc3, 0x6f");
                }
            }

            public static FailureDefinitionId NoSurfPatternOnRebar
            {
                get
                {
                    return new FailureDefinitionId("0x197fc46c, 0x900e, 0x4ba4, 0x88, 0xc8, 0xf6, 0x0f, 0x1e, 0x00, 0x8a, 0x1e");
                }
            }

            /// <summary>
            /// OutOfPlaneBendDiameterTooSmall is a separate identifier from BendDiameterTooSmall
            /// and StandardHookBendDiameterTooSmall. The three share the TooSmall ending but not
            /// their literals.
            /// </summary>
            public static FailureDefinitionId OutOfPlaneBendDiameterTooSmall
            {
                get
                {
                    return new FailureDefinitionId("0x67c8e32d, 0x7d82, 0x49f3, 0x9d, 0x2d, 0xb, 0xc9, 0x7c, 0xf9, 0x2c, 0x2f");
                }
            }

            /// <summary>
            /// OutSideOfHost follows OutOfPlaneBendDiameterTooSmall because 'O' precedes 'S' after
            /// the common "Out" prefix.
            /// </summary>
            public static FailureDefinitionId OutSideOfHost
            {
                get
                {
                    return new FailureDefinitionId("0x9bb2e1e3, 0x830c, 0x40bf, 0xae, 0x33, 0x18, 0xdd, 0xaf, 0x04, 0xc1, 0x84");
                }
            }

            public static FailureDefinitionId RebarArrayTooShort
            {
                get
                {
                    return new FailureDefinitionId("0x56e3784d, 0xf371, 0x4fae, 0xa7, 0xa2, 0x4e, 0x1f, 0xab, 0x1d, 0x28, 0xbb");
                }
            }

            /// <summary>
            /// RebarBendRadiusTooBig and RebarBendRadiusTooBigWarn repeat the base-plus-Warn
            /// pattern, each with a distinct literal.
            /// </summary>
            public static FailureDefinitionId RebarBendRadiusTooBig
            {
                get
                {
                    return new FailureDefinitionId("0x136b05df, 0xce6d, 0x4933, 0xb0, 0x5b, 0xb6, 0x66, 0x96, 0x04, 0xe9, 0x92");
                }
            }

            public static FailureDefinitionId RebarBendRadiusTooBigWarn
            {
                get
                {
                    return new FailureDefinitionId("0xf76d8f33, 0x1b12, 0x495f, 0x88, 0x88, 0x45, 0xc3, 0xb6, 0x80, 0x57, 0x57");
                }
            }

            /// <summary>
            /// RebarConstraintWarning spells Warning in full rather than Warn. Both suffixes appear
            /// in this class, so a search for only one suffix misses members.
            /// </summary>
            public static FailureDefinitionId RebarConstraintWarning
            {
                get
                {
                    return new FailureDefinitionId("0x86c23281, 0xa9fb, 0x4c61, 0x93, 0xff, 0xe0, 0x20, 0x71, 0x92, 0x97, 0xbd");
                }
            }

            public static FailureDefinitionId RebarHooksDontMatchShape
            {
                get
                {
                    return new FailureDefinitionId("0x19e67bd1, 0x9f5c, 0x4ea9, 0xb0, 0x7b, 0x5b, 0x2f, 0xff, 0x48, 0xc8, 0x89");
                }
            }

            public static FailureDefinitionId RebarIllegalBarType
            {
                get
                {
                    return new FailureDefinitionId("0xdabb43e6, 0xe337, 0x4ad0, 0xa2, 0x35, 0x10, 0x39, 0xd3, 0xbc, 0xf1, 0x56");
                }
            }

            public static FailureDefinitionId RebarNoMatchingHooks
            {
                get
                {
                    return new FailureDefinitionId("0x75cfb565, 0x03c9, 0x4b40, 0xa8, 0xbc, 0x1c, 0x12, 0x73, 0x0c, 0x06, 0x1b");
                }
            }

            /// <summary>
            /// RebarShapeFailure here and ShapeFailure in RebarShapeFailures are different members
            /// of different nested classes, with different literals.
            /// </summary>
            public static FailureDefinitionId RebarShapeFailure
            {
                get
                {
                    return new FailureDefinitionId("0x4792f05a, 0xeb7b, 0x49e0, 0xb8, 0x0b, 0x0e, 0x59, 0xed, 0xc4, 0xd2, 0xb5");
                }
            }

            /// <summary>
            /// RebarSpacingTooSmall has a different literal from BarsTooCloseSpacing in
            /// RebarSystemFailures, even though the names are worded alike.
            /// </summary>
            public static FailureDefinitionId RebarSpacingTooSmall
            {
                get
                {
                    return new FailureDefinitionId("0xf518284e, 0x4605, 0x4859, 0xbb, 0x0c, 0x21, 0xf9, 0xda, 0xe8, 0x01, 0x72");
                }
            }

            /// <summary>
            /// RebarTooShortImperial and RebarTooShortMetric differ only by the unit word, so a
            /// caller covering both unit systems has to compare against both identifiers.
            /// </summary>
            public static FailureDefinitionId RebarTooShortImperial
            {
                get
                {
                    return new FailureDefinitionId("0x6ab1642a, 0xacf1, 0x4e4b, 0x8b, 0x71, 0x76, 0xcf, 0x04, 0xd1, 0x8b, 0x8b");
                }
            }

            public static FailureDefinitionId RebarTooShortMetric
            {
                get
                {
                    return new FailureDefinitionId("0x9f40f192, 0x4dfa, 0x4b2b, 0x98, 0xea, 0xe1, 0x83, 0xd0, 0x4c, 0xea, 0xd2");
                }
            }

            public static FailureDefinitionId SketchDimensionsRemoved
            {
                get
                {
                    return new FailureDefinitionId("0x7ec0e59f, 0xda61, 0x40b9, 0xba, 0xdc, 0x99, 0xc5, 0x61, 0x29, 0x2a, 0x40");
                }
            }

            /// <summary>
            /// StandardHookBendDiameterTooLarge and StandardHookBendDiameterTooSmall mirror the
            /// BendDiameter pair above, each with its own literal.
            /// </summary>
            public static FailureDefinitionId StandardHookBendDiameterTooLarge
            {
                get
                {
                    return new FailureDefinitionId("0x9143abc2, 0xa831, 0x4030, 0x91, 0xf1, 0xa1, 0x64, 0x16, 0xb6, 0x71, 0xc4");
                }
            }

            public static FailureDefinitionId StandardHookBendDiameterTooSmall
            {
                get
                {
                    return new FailureDefinitionId("0x107240c6, 0xc121, 0x49e2, 0x8a, 0xc9, 0xfa, 0xbc, 0x6b, 0xcf, 0x86, 0x9e");
                }
            }

            /// <summary>
            /// TooLargeNumberOfBars and TooSmallNumberOfBars are another Large/Small pair, ordered
            /// with 'L' before 'S'.
            /// </summary>
            public static FailureDefinitionId TooLargeNumberOfBars
            {
                get
                {
                    return new FailureDefinitionId("0x86e80846, 0x2833, 0x440f, 0x8d, 0xf5, 0x77, 0x66, 0x16, 0x8c, 0x9d, 0xc5");
                }
            }

            public static FailureDefinitionId TooSmallNumberOfBars
            {
                get
                {
                    return new FailureDefinitionId("0x0aef97bb, 0x0b6b, 0x4eca, 0x80, 0xfe, 0xe5, 0xf0, 0x4e, 0xa4, 0x95, 0x89");
                }
            }

            /// <summary>
            /// TrySmallerBarType ends the list; a new member goes at its ordinal position, which is
            /// not necessarily the end.
            /// </summary>
            public static FailureDefinitionId TrySmallerBarType
            {
                get
                {
                    return new FailureDefinitionId("0x54506d9b, 0x634a, 0x47b9, 0x97, 0x87, 0x04, 0x69, 0xde, 0x4f, 0x97, 0xa0");
                }
            }
        }
    }
}
