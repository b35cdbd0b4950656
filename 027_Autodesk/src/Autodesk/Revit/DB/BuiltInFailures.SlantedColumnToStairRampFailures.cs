/*
 * Gathers fixed failure identifiers for slanted columns, span direction symbols, splines, and
 * stairs, ramps and railings into nested static classes under BuiltInFailures, each exposed as a
 * read-only static property. Every getter builds a new FailureDefinitionId from a string literal
 * of eleven comma-separated hexadecimal fields, so nothing is cached and no state is kept between
 * reads. No property calls another, and no call order or setup is needed before reading one. The
 * string literal is the only thing that tells one id from another, so changing a literal changes
 * which failure the property refers to, while renaming a property does not.
 */
namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// Three ids for slanted columns; the CannotCutEnd entry and its Warn twin carry different
        /// literals (first fields 0xd3032b98 and 0xe30111c4), so they name separate failures and
        /// cannot stand in for each other.
        /// </summary>
        public static class SlantedColumnFailures
        {
            /// <summary>
            /// The getter runs again on each read and returns a newly built instance, so code that
            /// matches a reported failure against this property has to compare by value rather than
            /// keep one read and test it for object identity against another.
            /// </summary>
            public static FailureDefinitionId CannotCutParallelToLocationCurve
            {
                get
                {
                    // The literal gives a first field of up to eight hex digits, two fields of up
                    // to four, then eight of up to two, and the whole text goes to the constructor
                    // unchanged; each entry in this file follows the same eleven-field layout.
                    return new FailureDefinitionId("0xe0f322dc, 0x9ca4, 0x4470, 0x9e, 0x9e, 0xce, 0xb2, 0xc6, 0xbc, 0xf9, 0x66");
                }
            }

            /// <summary>
            /// Separate from SlantedColumnCannotCutEndWarn below: both names share a stem, but the
            /// literals differ in every field, so swapping one property for the other changes which
            /// failure is referenced.
            /// </summary>
            public static FailureDefinitionId SlantedColumnCannotCutEnd
            {
                get
                {
                    // All digits here are lowercase and zero-padded to full width, the most common
                    // spelling in this file; keep new entries in this form unless an existing
                    // literal is being copied.
                    return new FailureDefinitionId("0xd3032b98, 0x15d3, 0x43fb, 0x8a, 0xd1, 0x20, 0x3b, 0xca, 0x38, 0xed, 0x2a");
                }
            }

            /// <summary>
            /// Only the Warn suffix sets this apart from the entry above by name; by value it is a
            /// wholly distinct id, and nothing in this class links the two.
            /// </summary>
            public static FailureDefinitionId SlantedColumnCannotCutEndWarn
            {
                get
                {
                    return new FailureDefinitionId("0xe30111c4, 0x1b30, 0x4f03, 0x8a, 0x9a, 0xd1, 0x98, 0xc9, 0x9b, 0x2a, 0x80");
                }
            }
        }
        /// <summary>
        /// Holds a single id; the class exists only as a scope, so callers write
        /// SpanDirectionSymbolFailures.NonPlanView and the name cannot clash with same-named
        /// members of sibling classes.
        /// </summary>
        public static class SpanDirectionSymbolFailures
        {
            /// <summary>
            /// Like every property here there is no setter, so callers cannot replace the id; each
            /// read yields a fresh object built from the same text.
            /// </summary>
            public static FailureDefinitionId NonPlanView
            {
                get
                {
                    return new FailureDefinitionId("0x3892c84a, 0x64e6, 0x4501, 0x87, 0xfc, 0x0d, 0xc9, 0xc4, 0xb9, 0xcb, 0x03");
                }
            }
        }
        /// <summary>
        /// Two ids for splines, each with its own literal; neither property reads the other, so
        /// they can be referenced in either order or independently.
        /// </summary>
        public static class SplineFailures
        {
            /// <summary>
            /// A new instance is built on each access; repeated reads in a loop pay that
            /// construction cost each time, so a caller may store the result in a local once.
            /// </summary>
            public static FailureDefinitionId CannotCreateSpline
            {
                get
                {
                    return new FailureDefinitionId("0x57fe11c5, 0xdd75, 0x4a39, 0xa9, 0x1d, 0xff, 0xf2, 0x0f, 0x90, 0x83, 0xc5");
                }
            }

            /// <summary>
            /// Distinct from CannotCreateSpline above: the first fields are 0x88a47efc and
            /// 0x57fe11c5, so the two cannot be confused when matching failures.
            /// </summary>
            public static FailureDefinitionId ClosedSpline
            {
                get
                {
                    return new FailureDefinitionId("0x88a47efc, 0x0293, 0x4f30, 0x8d, 0xe5, 0x1a, 0x3d, 0x59, 0x5d, 0x6b, 0xd3");
                }
            }
        }
        public static partial class StairRampFailures
        {
            /// <summary>
            /// First of the stair, ramp and railing ids; this class holds far more entries than its
            /// siblings but follows the same pattern of a getter-only property returning a freshly
            /// built id.
            /// </summary>
            public static FailureDefinitionId ActualRiserHeightChanged
            {
                get
                {
                    return new FailureDefinitionId("0xb878e1c6, 0xbd09, 0x4648, 0xbb, 0x5a, 0x58, 0xbe, 0x27, 0x00, 0x1b, 0x21");
                }
            }

            /// <summary>
            /// Paired by name with AntiparallelRampRisersError below, yet the literals differ
            /// (first fields 0xbeb4e891 and 0x93783dd2), so code that wants to match both must test
            /// for each one.
            /// </summary>
            public static FailureDefinitionId AntiparallelRampRisers
            {
                get
                {
                    return new FailureDefinitionId("0xbeb4e891, 0x877f, 0x4d7a, 0x91, 0xca, 0x8e, 0x9d, 0x97, 0xbe, 0xd9, 0x01");
                }
            }

            /// <summary>
            /// The Error-suffixed twin of the entry above; as with each suffix pair in this class,
            /// the suffix is part of the name only and nothing in this code relates the two values.
            /// </summary>
            public static FailureDefinitionId AntiparallelRampRisersError
            {
                get
                {
                    return new FailureDefinitionId("0x93783dd2, 0x91b2, 0x49fa, 0xa7, 0x8a, 0x47, 0x1e, 0x45, 0x1e, 0xbb, 0xba");
                }
            }

            /// <summary>
            /// Radius and width ids for arc runs sit next to each other but are independent values;
            /// a handler matching one does not catch the other.
            /// </summary>
            public static FailureDefinitionId ArcRunRadiusTooSmall
            {
                get
                {
                    return new FailureDefinitionId("0x24ae9467, 0x783c, 0x4293, 0x98, 0x37, 0x67, 0x3e, 0x48, 0x72, 0x59, 0xa8");
                }
            }

            public static FailureDefinitionId ArcRunWidthTooLongFailure
            {
                get
                {
                    return new FailureDefinitionId("0x14e538aa, 0x7307, 0x4b4a, 0x86, 0xbc, 0x66, 0xe9, 0x70, 0xa5, 0xf4, 0x46");
                }
            }

            /// <summary>
            /// Its literal is written differently from most others, see the second field in the
            /// return line.
            /// </summary>
            public static FailureDefinitionId AutomaticLandingConvertedToSketchedLandingWarning
            {
                get
                {
                    // The second field is spelled 0x58d, three digits where most entries use four;
                    // whether that reads the same as 0x058d depends on how the FailureDefinitionId
                    // constructor parses the text, so copy the literal exactly rather than
                    // reformatting it.
                    return new FailureDefinitionId("0x7e9e659b, 0x58d, 0x49a2, 0x8a, 0xfd, 0xbb, 0x19, 0x7f, 0x3f, 0xb0, 0x5d");
                }
            }

            /// <summary>
            /// The next several baluster and rail ids are grouped by name only; the class is flat,
            /// so there is no nesting or inheritance between related failures.
            /// </summary>
            public static FailureDefinitionId BadBalustersPerTread
            {
                get
                {
                    return new FailureDefinitionId("0xac8e20b7, 0xb460, 0x4085, 0xb0, 0x92, 0xeb, 0x00, 0xed, 0x5d, 0xc8, 0x8f");
                }
            }

            public static FailureDefinitionId BadFillingSpacing
            {
                get
                {
                    return new FailureDefinitionId("0xb5bcad06, 0xefde, 0x4f28, 0x85, 0x0b, 0x08, 0x44, 0x8d, 0x5d, 0x30, 0xb2");
                }
            }

            public static FailureDefinitionId BadRailProfile
            {
                get
                {
                    return new FailureDefinitionId("0xa96d82da, 0xd2c8, 0x4f80, 0x9f, 0x00, 0x77, 0x06, 0x55, 0x72, 0x50, 0xd2");
                }
            }

            /// <summary>
            /// Paired with BadRailingsError below, whose literal starts with 0x7e290d2e instead of
            /// 0x963830b6; the two are separate ids.
            /// </summary>
            public static FailureDefinitionId BadRailings
            {
                get
                {
                    return new FailureDefinitionId("0x963830b6, 0x88a6, 0x4106, 0xa0, 0x40, 0x47, 0x2b, 0xb6, 0xd9, 0x06, 0x8c");
                }
            }

            public static FailureDefinitionId BadRailingsError
            {
                get
                {
                    return new FailureDefinitionId("0x7e290d2e, 0x34db, 0x41f8, 0x85, 0x10, 0xa6, 0x21, 0x5c, 0xec, 0xbc, 0x50");
                }
            }

            /// <summary>
            /// Its literal contains a byte field written with a single digit, see the return line.
            /// </summary>
            public static FailureDefinitionId BadTreadRiserProfile
            {
                get
                {
                    // The seventh byte field is 0xa, one digit where the others here have two; as
                    // with other short fields in this file, keep the text as written since its
                    // parsing is left to the constructor.
                    return new FailureDefinitionId("0x653b6734, 0xdc2c, 0x482d, 0xad, 0xe4, 0x97, 0xca, 0xdf, 0xa, 0x21, 0xf4");
                }
            }

            public static FailureDefinitionId BalusterUpsideDown
            {
                get
                {
                    return new FailureDefinitionId("0x4da1e50d, 0xc972, 0x47d9, 0x97, 0x9e, 0x2d, 0x17, 0xbe, 0x52, 0x4a, 0x6f");
                }
            }

            /// <summary>
            /// Paired with BalustersTooCloseAbsolute below; the literals differ from the first
            /// field on (0x5a7941c2 against 0x0a6ddebc), so matching one never matches the other.
            /// </summary>
            public static FailureDefinitionId BalustersTooClose
            {
                get
                {
                    return new FailureDefinitionId("0x5a7941c2, 0xead7, 0x4c11, 0xae, 0x0c, 0xff, 0x55, 0xfc, 0xd7, 0xe3, 0x68");
                }
            }

            /// <summary>
            /// The first field keeps its leading zero, 0x0a6ddebc, giving the full eight digits.
            /// </summary>
            public static FailureDefinitionId BalustersTooCloseAbsolute
            {
                get
                {
                    return new FailureDefinitionId("0x0a6ddebc, 0x763f, 0x4b16, 0xbf, 0x39, 0x99, 0x28, 0x6e, 0xb6, 0x9d, 0xa5");
                }
            }

            public static FailureDefinitionId CannotAlignSupportOnPosts
            {
                get
                {
                    return new FailureDefinitionId("0x1f79e353, 0xa40b, 0x4e76, 0xbb, 0x4b, 0x85, 0x45, 0xc7, 0x71, 0xef, 0x8f");
                }
            }

            public static FailureDefinitionId CannotComputeRailElevation
            {
                get
                {
                    return new FailureDefinitionId("0x2f8ee9a5, 0xfbe7, 0x4f96, 0x9c, 0xad, 0xdc, 0xc0, 0x01, 0x24, 0xc7, 0x88");
                }
            }

            /// <summary>
            /// The CannotCreate family that follows lists one id per building part (baluster,
            /// stringer, nosing, riser, rail and so on); each has its own literal and none is
            /// derived from another.
            /// </summary>
            public static FailureDefinitionId CannotCreateBaluster
            {
                get
                {
                    return new FailureDefinitionId("0xa8159cdf, 0x006b, 0x4906, 0xbb, 0x5a, 0xc3, 0x32, 0x31, 0x76, 0x7b, 0xcc");
                }
            }

            public static FailureDefinitionId CannotCreateBalusterPatterns
            {
                get
                {
                    return new FailureDefinitionId("0xc3e83ab0, 0x1f90, 0x4075, 0xb8, 0x71, 0x73, 0x70, 0x4c, 0xf9, 0xa3, 0xb1");
                }
            }

            public static FailureDefinitionId CannotCreateCornerBalusters
            {
                get
                {
                    return new FailureDefinitionId("0xb6a0c307, 0x7942, 0x4c23, 0xb1, 0xf7, 0x1b, 0xe0, 0x84, 0x80, 0x8b, 0xb1");
                }
            }

            public static FailureDefinitionId CannotCreateLandingStringer
            {
                get
                {
                    return new FailureDefinitionId("0x8fbc9dd9, 0x18f1, 0x4f89, 0x92, 0x69, 0x9b, 0x56, 0x3a, 0x27, 0x7f, 0x3d");
                }
            }

            public static FailureDefinitionId CannotCreateMiddleStringer
            {
                get
                {
                    return new FailureDefinitionId("0x79ed0c16, 0xfd27, 0x4301, 0x9a, 0x66, 0x62, 0x77, 0x22, 0x19, 0x6c, 0x08");
                }
            }

            public static FailureDefinitionId CannotCreateMonolithicStairs
            {
                get
                {
                    return new FailureDefinitionId("0xbba4737a, 0xebc9, 0x4ba4, 0x8d, 0xd1, 0x57, 0xbd, 0x20, 0x99, 0x6e, 0x4f");
                }
            }

            public static FailureDefinitionId CannotCreateNosing
            {
                get
                {
                    return new FailureDefinitionId("0xe5b56613, 0x3480, 0x489f, 0x88, 0x24, 0x4b, 0x30, 0x1a, 0x2f, 0xc6, 0x60");
                }
            }

            /// <summary>
            /// Singular and plural forms of similar names, such as CannotCreateBaluster and
            /// CannotCreateOneOrMoreBaluster, carry different literals and must be matched
            /// separately.
            /// </summary>
            public static FailureDefinitionId CannotCreateOneOrMoreBaluster
            {
                get
                {
                    return new FailureDefinitionId("0xe55e05ce, 0xda5b, 0x4c03, 0x9a, 0xbe, 0x71, 0x51, 0xe7, 0x9d, 0x43, 0x45");
                }
            }

            public static FailureDefinitionId CannotCreateOneOrMoreTreads
            {
                get
                {
                    return new FailureDefinitionId("0xcc762adc, 0xca28, 0x4d3a, 0xab, 0xb7, 0xec, 0x32, 0xd1, 0x8b, 0xf4, 0x9b");
                }
            }

            public static FailureDefinitionId CannotCreateOpenMiddleStringers
            {
                get
                {
                    return new FailureDefinitionId("0x69352b83, 0xc7d4, 0x4546, 0x86, 0xa5, 0x4d, 0xf3, 0x23, 0x34, 0x58, 0x3c");
                }
            }

            /// <summary>
            /// One of three rail creation ids, with CannotCreateRailGeom and CannotCreateRailWarn
            /// after it; their first fields are 0x76c120f1, 0xa1dcf16b and 0xa832dd72, so all three
            /// are distinct values.
            /// </summary>
            public static FailureDefinitionId CannotCreateRail
            {
                get
                {
                    return new FailureDefinitionId("0x76c120f1, 0xd404, 0x4403, 0xa0, 0x17, 0x84, 0x2a, 0xeb, 0x6e, 0xca, 0x71");
                }
            }

            public static FailureDefinitionId CannotCreateRailGeom
            {
                get
                {
                    return new FailureDefinitionId("0xa1dcf16b, 0x09e8, 0x4bdb, 0xae, 0xac, 0x64, 0x9b, 0x88, 0xd2, 0x4b, 0x90");
                }
            }

            /// <summary>
            /// Warn-suffixed member of the rail trio; as elsewhere the suffix lives only in the
            /// name and this code attaches no severity to the id.
            /// </summary>
            public static FailureDefinitionId CannotCreateRailWarn
            {
                get
                {
                    return new FailureDefinitionId("0xa832dd72, 0x5fe6, 0x48ec, 0xb0, 0x04, 0x57, 0xad, 0x13, 0x03, 0x2f, 0x9b");
                }
            }

            public static FailureDefinitionId CannotCreateRiser
            {
                get
                {
                    return new FailureDefinitionId("0xe33e2620, 0x0a76, 0x4af0, 0x8a, 0xfd, 0xb1, 0xb1, 0xb9, 0xe7, 0x4b, 0xd5");
                }
            }

            public static FailureDefinitionId CannotCreateSideStringer
            {
                get
                {
                    return new FailureDefinitionId("0x747ba6ec, 0x73ea, 0x42d1, 0x8f, 0x8f, 0xe0, 0x4d, 0x45, 0xc9, 0x16, 0xff");
                }
            }

            public static FailureDefinitionId CannotCreateStringers
            {
                get
                {
                    return new FailureDefinitionId("0xa14cc486, 0x5513, 0x4389, 0xb1, 0xa8, 0x53, 0xe9, 0x65, 0x83, 0x00, 0x05");
                }
            }

            /// <summary>
            /// Paired with CannotDrawStairsError below (first fields 0xf38fb456 and 0x6fe4b56b).
            /// </summary>
            public static FailureDefinitionId CannotDrawStairs
            {
                get
                {
                    return new FailureDefinitionId("0xf38fb456, 0x107c, 0x4527, 0xb7, 0xa2, 0xb4, 0xdc, 0x59, 0xdd, 0xdc, 0xc9");
                }
            }

            public static FailureDefinitionId CannotDrawStairsError
            {
                get
                {
                    return new FailureDefinitionId("0x6fe4b56b, 0x6929, 0x4b74, 0x94, 0x20, 0xfd, 0xd4, 0xfe, 0xd5, 0x1b, 0x22");
                }
            }

            public static FailureDefinitionId CannotEndWithZeroRiser
            {
                get
                {
                    return new FailureDefinitionId("0xd60340a7, 0x6d3c, 0x4560, 0xa2, 0x31, 0x37, 0x0a, 0xf8, 0xc1, 0x02, 0x65");
                }
            }

            /// <summary>
            /// Paired with CannotGenerateFacesError below (0xcbb9a70a against 0xe475e692), the same
            /// name-only pairing used throughout this class.
            /// </summary>
            public static FailureDefinitionId CannotGenerateFaces
            {
                get
                {
                    return new FailureDefinitionId("0xcbb9a70a, 0x9b04, 0x44fc, 0x95, 0x18, 0x76, 0x84, 0xe1, 0x2b, 0x01, 0x7a");
                }
            }

            public static FailureDefinitionId CannotGenerateFacesError
            {
                get
                {
                    return new FailureDefinitionId("0xe475e692, 0x9704, 0x4ed5, 0x96, 0xa0, 0xc9, 0xaf, 0x8f, 0x2a, 0x91, 0x2c");
                }
            }

            /// <summary>
            /// Paired with CannotGenerateRampError below; first fields 0x20242781 and 0x16439f7d.
            /// </summary>
            public static FailureDefinitionId CannotGenerateRamp
            {
                get
                {
                    return new FailureDefinitionId("0x20242781, 0xd916, 0x4ec7, 0x9e, 0xa3, 0x50, 0xb2, 0x59, 0x7b, 0xa7, 0x38");
                }
            }

            public static FailureDefinitionId CannotGenerateRampError
            {
                get
                {
                    return new FailureDefinitionId("0x16439f7d, 0xd216, 0x454f, 0xa2, 0xc7, 0x8e, 0x41, 0x5c, 0x5d, 0xbf, 0x8a");
                }
            }

            /// <summary>
            /// Its literal has two short fields, see the return line.
            /// </summary>
            public static FailureDefinitionId CannotMakeLanding
            {
                get
                {
                    // The second field is 0x4d2 and the eighth is 0x3, both shorter than the full
                    // width used by most entries; leave them as written.
                    return new FailureDefinitionId("0x6fd78cad, 0x4d2, 0x4a66, 0xbb, 0x3, 0x35, 0x24, 0x53, 0x78, 0x71, 0xcc");
                }
            }

            public static FailureDefinitionId CannotOffsetBoundary
            {
                get
                {
                    return new FailureDefinitionId("0x2c9c9338, 0xaeda, 0x4c71, 0xbc, 0x7c, 0x94, 0x83, 0xdc, 0x7a, 0xa4, 0x9e");
                }
            }

            /// <summary>
            /// Boundary and rail offset ids sit side by side but are separate values.
            /// </summary>
            public static FailureDefinitionId CannotOffsetRail
            {
                get
                {
                    return new FailureDefinitionId("0x11446f7a, 0x7504, 0x4723, 0xbe, 0xae, 0x76, 0x9d, 0x0a, 0x03, 0x66, 0xfb");
                }
            }

            public static FailureDefinitionId CannotPlaceBalusterOffset
            {
                get
                {
                    return new FailureDefinitionId("0x4c5e02e6, 0x46e6, 0x4fa4, 0x83, 0x8e, 0xff, 0x4a, 0x04, 0xb8, 0x4f, 0x0c");
                }
            }

            public static FailureDefinitionId CannotPlaceBalusterPatterns
            {
                get
                {
                    return new FailureDefinitionId("0x7c33a7ba, 0x42cc, 0x453b, 0x96, 0x2d, 0x3c, 0x99, 0x85, 0x6b, 0x20, 0x82");
                }
            }

            /// <summary>
            /// Its literal ends in a one-digit byte, see the return line.
            /// </summary>
            public static FailureDefinitionId CannotPlaceRailingOnStringerWarning
            {
                get
                {
                    // The last byte field is written 0x0, a single digit, so a search for a
                    // zero-padded spelling of this literal would not find it.
                    return new FailureDefinitionId("0x4ac4130c, 0xb564, 0x438c, 0x87, 0xeb, 0xee, 0x9c, 0x38, 0xa8, 0xa8, 0x0");
                }
            }

            /// <summary>
            /// Start of the ContinuousRail ids; they share a name prefix only, and each builds its
            /// own id.
            /// </summary>
            public static FailureDefinitionId ContinuousRailFilletCreationError
            {
                get
                {
                    // The tenth field is written 0x5, one digit.
                    return new FailureDefinitionId("0xc5282f5a, 0x1d5a, 0x401a, 0xb1, 0xa1, 0xab, 0xa0, 0x3e, 0x1e, 0x5, 0x5a");
                }
            }

            public static FailureDefinitionId ContinuousRailFilletCreationParallel
            {
                get
                {
                    return new FailureDefinitionId("0xa53a4778, 0x680d, 0x436e, 0x92, 0x57, 0xdc, 0x83, 0x5e, 0x60, 0x8c, 0xdf");
                }
            }

            public static FailureDefinitionId ContinuousRailFilletCreationWarning
            {
                get
                {
                    return new FailureDefinitionId("0x150bebfb, 0xf1bf, 0x4923, 0x8b, 0xc2, 0xf5, 0xb4, 0x61, 0xce, 0x2f, 0xae");
                }
            }

            /// <summary>
            /// The property name is used exactly as spelled; renaming it would break every caller
            /// that references it, while the id itself would stay the same.
            /// </summary>
            public static FailureDefinitionId ContinuousRailGometryCreationFailure
            {
                get
                {
                    // Byte fields 0x6 and 0x3 are single-digit.
                    return new FailureDefinitionId("0xe7567900, 0x7765, 0x41b4, 0x96, 0x6, 0xf5, 0x3, 0xd9, 0x49, 0xe6, 0xb6");
                }
            }

            public static FailureDefinitionId ContinuousRailNotContinuous
            {
                get
                {
                    // The eighth field is written 0x8.
                    return new FailureDefinitionId("0x4d5fea31, 0xba0d, 0x45d0, 0xb4, 0x39, 0x70, 0x8, 0xc3, 0x9a, 0x42, 0xb7");
                }
            }

            public static FailureDefinitionId ContinuousRailSupportPlacementFailure
            {
                get
                {
                    // The first field, 0xeccef6c, has seven hex digits instead of eight, and two
                    // byte fields (0x1 and 0x5) have one; any tool that assumes fixed-width fields
                    // would misread this literal.
                    return new FailureDefinitionId("0xeccef6c, 0xa2ae, 0x4966, 0xae, 0x55, 0x1, 0x58, 0x5, 0xca, 0x4f, 0x80");
                }
            }

            public static FailureDefinitionId ContinuousRailTransitionFailure
            {
                get
                {
                    return new FailureDefinitionId("0xa2158de7, 0x3a5a, 0x4955, 0x98, 0x6c, 0xbf, 0xc9, 0x1a, 0x97, 0x1c, 0xec");
                }
            }

            /// <summary>
            /// The two ExtendBelowBase ids compare against a landing base and a run top by name;
            /// both literals contain short fields.
            /// </summary>
            public static FailureDefinitionId ExtendBelowBaseGreaterThanLandingBaseElevation
            {
                get
                {
                    // Byte fields 0x9, 0xa and 0xd are each written with one digit.
                    return new FailureDefinitionId("0xa9fcdd01, 0xe1ba, 0x405a, 0x84, 0x9, 0xa, 0x58, 0xd, 0xf0, 0x2b, 0x12");
                }
            }

            public static FailureDefinitionId ExtendBelowBaseGreaterThanRunTopElevation
            {
                get
                {
                    // The first field, 0xc0888fe, has seven digits, and the ninth field is 0x2.
                    return new FailureDefinitionId("0xc0888fe, 0x2f29, 0x44aa, 0xba, 0xbd, 0x26, 0xc2, 0xde, 0x7b, 0x2, 0x60");
                }
            }

            /// <summary>
            /// Uses uppercase hex digits, unlike most entries.
            /// </summary>
            public static FailureDefinitionId FailToReOrientSketchCurvesFailure
            {
                get
                {
                    // Every hex digit here is uppercase; the constructor gets the text as is, so
                    // whether case matters is decided there, and the literal should be copied
                    // without changing case.
                    return new FailureDefinitionId("0x19D71043, 0x6D1B, 0x461F, 0x8E, 0x6B, 0x41, 0x05, 0xEF, 0xB9, 0xC4, 0xE2");
                }
            }

            public static FailureDefinitionId HeightOfRunIsTooSmall
            {
                get
                {
                    return new FailureDefinitionId("0x879fa056, 0x10fb, 0x4ec1, 0xbe, 0x1d, 0xc3, 0xe3, 0xdb, 0xf8, 0xc2, 0x20");
                }
            }

            /// <summary>
            /// Another uppercase literal, like the one at FailToReOrientSketchCurvesFailure.
            /// </summary>
            public static FailureDefinitionId IntermediateLandingHigherThanTopRunFailure
            {
                get
                {
                    return new FailureDefinitionId("0x33F56D4B, 0x497B, 0x4E2E, 0xAB, 0xE6, 0x9E, 0x0D, 0x99, 0xED, 0x80, 0xD3");
                }
            }

            public static FailureDefinitionId InvalidBalustersPattern
            {
                get
                {
                    return new FailureDefinitionId("0xe8009c96, 0x6e56, 0x474a, 0xa0, 0x40, 0xe4, 0xfe, 0x03, 0x72, 0xeb, 0xeb");
                }
            }

            public static FailureDefinitionId InvalidLocationLineJustificationFailure
            {
                get
                {
                    return new FailureDefinitionId("0x84b10a5d, 0x747a, 0x4f65, 0xb1, 0xf1, 0x1f, 0x18, 0x8a, 0xa6, 0x34, 0x60");
                }
            }

            /// <summary>
            /// Uppercase literal as well; the property name is broad, but the code attaches no
            /// scope to it beyond its place in this class.
            /// </summary>
            public static FailureDefinitionId InvalidParameters
            {
                get
                {
                    return new FailureDefinitionId("0x2BAC5F50, 0x83F5, 0x4813, 0xAC, 0xC1, 0x7E, 0xB4, 0x57, 0x72, 0xC6, 0x02");
                }
            }

            public static FailureDefinitionId InvalidRailProfile
            {
                get
                {
                    return new FailureDefinitionId("0x0db22e45, 0x5cdf, 0x4917, 0x86, 0xe4, 0xad, 0x3c, 0xa3, 0xab, 0x51, 0x77");
                }
            }

            /// <summary>
            /// The ninth field is written 0x7.
            /// </summary>
            public static FailureDefinitionId InvalidStairsPathFailure
            {
                get
                {
                    return new FailureDefinitionId("0x8449b8dc, 0x2b66, 0x4e6a, 0x8c, 0x44, 0x70, 0xac, 0x94, 0x58, 0x7, 0xb2");
                }
            }

            /// <summary>
            /// Paired by name with InvalidStartLevelRamp below, whose literal starts with
            /// 0x18ed70ba instead of 0xc6aa9c89.
            /// </summary>
            public static FailureDefinitionId InvalidStartLevel
            {
                get
                {
                    return new FailureDefinitionId("0xc6aa9c89, 0xcff6, 0x4a98, 0xbc, 0x2b, 0xc3, 0x5f, 0xa9, 0xe1, 0x08, 0x26");
                }
            }

            public static FailureDefinitionId InvalidStartLevelRamp
            {
                get
                {
                    return new FailureDefinitionId("0x18ed70ba, 0x9331, 0x4b82, 0x93, 0xd3, 0x60, 0x37, 0x74, 0xed, 0xe2, 0x09");
                }
            }

            /// <summary>
            /// Its literal has a three-digit second field, see the return line.
            /// </summary>
            public static FailureDefinitionId LandingDepthIsLessThanRunWidthWarning
            {
                get
                {
                    // The second field is 0x33d, three digits.
                    return new FailureDefinitionId("0xdfce6e6a, 0x33d, 0x4a95, 0xb6, 0x69, 0xba, 0x99, 0x8a, 0x57, 0x53, 0xef");
                }
            }

            public static FailureDefinitionId LandingHeightUnderStairsBottom
            {
                get
                {
                    return new FailureDefinitionId("0x78c6da3d, 0x23ff, 0x4e8e, 0x93, 0x87, 0xdf, 0x69, 0xd7, 0xe5, 0x8f, 0x4b");
                }
            }

            /// <summary>
            /// Its literal has two one-digit fields, see the return line.
            /// </summary>
            public static FailureDefinitionId LandingShapeHandleOnPinnedRunFailure
            {
                get
                {
                    // Fields 0xc and 0x1 are written with a single digit.
                    return new FailureDefinitionId("0x85f52fdb, 0x856e, 0x40bf, 0xa9, 0xe4, 0xde, 0xc, 0x6b, 0xbc, 0x1, 0x6b");
                }
            }

            public static FailureDefinitionId MayUnjoinRailAndSupports
            {
                get
                {
                    return new FailureDefinitionId("0x398fcb66, 0xc37e, 0x4b79, 0x9f, 0x48, 0x44, 0x5a, 0x9b, 0x62, 0x5b, 0x89");
                }
            }

            /// <summary>
            /// Paired with MultistoryLevelBelowTopbottomLevelError below (0xb6536932 against
            /// 0xbc8fc255); the name is used as spelled.
            /// </summary>
            public static FailureDefinitionId MultistoryLevelBelowTopbottomLevel
            {
                get
                {
                    return new FailureDefinitionId("0xb6536932, 0x1fc4, 0x4841, 0xb4, 0xc7, 0xc4, 0x1b, 0xca, 0xf2, 0xc6, 0xbc");
                }
            }

            public static FailureDefinitionId MultistoryLevelBelowTopbottomLevelError
            {
                get
                {
                    return new FailureDefinitionId("0xbc8fc255, 0x60af, 0x48ee, 0x8a, 0xef, 0xb3, 0xfd, 0xef, 0x1b, 0xfe, 0x53");
                }
            }

            public static FailureDefinitionId MultistoryStairDoesntReach
            {
                get
                {
                    return new FailureDefinitionId("0x93f6d11c, 0xecdb, 0x4557, 0xa9, 0x3e, 0xa2, 0x3c, 0xb5, 0x60, 0x87, 0xaf");
                }
            }

            /// <summary>
            /// Paired with MultusegmentRampRiserError below (0xe2d3770c against 0x9f605e6b); the
            /// name is referenced as spelled, so keep it unchanged.
            /// </summary>
            public static FailureDefinitionId MultusegmentRampRiser
            {
                get
                {
                    return new FailureDefinitionId("0xe2d3770c, 0x54f6, 0x4e95, 0xb0, 0x91, 0xea, 0xd1, 0x4d, 0x01, 0x02, 0x62");
                }
            }

            public static FailureDefinitionId MultusegmentRampRiserError
            {
                get
                {
                    return new FailureDefinitionId("0x9f605e6b, 0x9ea4, 0x456e, 0xab, 0xfb, 0xd0, 0x8e, 0x4e, 0x98, 0x60, 0xf7");
                }
            }

            public static FailureDefinitionId NoCurvesInRailing
            {
                get
                {
                    return new FailureDefinitionId("0x62377e73, 0xfd8f, 0x4a68, 0x93, 0xf6, 0x1d, 0xc3, 0x43, 0x86, 0xc7, 0x06");
                }
            }

            public static FailureDefinitionId NoProfileForRail
            {
                get
                {
                    return new FailureDefinitionId("0x340fd90e, 0x2bd5, 0x4e3b, 0x8b, 0xf4, 0x70, 0xda, 0xd1, 0xd5, 0xb4, 0x4c");
                }
            }

            public static FailureDefinitionId NoRailingsStringer
            {
                get
                {
                    return new FailureDefinitionId("0xda374434, 0xf036, 0x439c, 0xa2, 0x02, 0xaa, 0xe9, 0x44, 0xae, 0x71, 0x39");
                }
            }

            public static FailureDefinitionId NoRisersInPureMonolithicStairs
            {
                get
                {
                    return new FailureDefinitionId("0x5127e2fe, 0x3df8, 0x4289, 0x89, 0xeb, 0x9d, 0x1d, 0x63, 0xdd, 0xd8, 0xa8");
                }
            }

            /// <summary>
            /// Paired with NoRunsRampError below (0xbc5de9e2 against 0x90639807).
            /// </summary>
            public static FailureDefinitionId NoRunsRamp
            {
                get
                {
                    return new FailureDefinitionId("0xbc5de9e2, 0x2851, 0x4e32, 0xb1, 0xf6, 0x1d, 0x3f, 0x6e, 0x84, 0x81, 0x40");
                }
            }

            public static FailureDefinitionId NoRunsRampError
            {
                get
                {
                    return new FailureDefinitionId("0x90639807, 0x9691, 0x4f03, 0xbf, 0x27, 0x44, 0x10, 0x39, 0xaf, 0x8f, 0x61");
                }
            }

            /// <summary>
            /// Paired with NotALineRiserRampError below (0xdee2efb2 against 0x0e1ae364).
            /// </summary>
            public static FailureDefinitionId NotALineRiserRamp
            {
                get
                {
                    return new FailureDefinitionId("0xdee2efb2, 0xb51e, 0x4872, 0xa8, 0x76, 0xac, 0x37, 0x7d, 0x28, 0xd3, 0x8e");
                }
            }

            public static FailureDefinitionId NotALineRiserRampError
            {
                get
                {
                    return new FailureDefinitionId("0x0e1ae364, 0x713a, 0x4d83, 0x8c, 0x1d, 0xfd, 0x15, 0x30, 0x1d, 0xb2, 0x77");
                }
            }

            public static FailureDefinitionId NotEnoughRisers
            {
                get
                {
                    return new FailureDefinitionId("0x06616abc, 0xb500, 0x48ac, 0x8f, 0x25, 0x7a, 0xba, 0xf8, 0x50, 0x61, 0xdd");
                }
            }

            public static FailureDefinitionId NotchThicknessIsLargerThanLandingWarning
            {
                get
                {
                    return new FailureDefinitionId("0xe33caab2, 0xb78a, 0x4b80, 0xab, 0x54, 0x1e, 0x19, 0xaa, 0x93, 0xbe, 0x95");
                }
            }

            public static FailureDefinitionId OnlyMonolithicStairs
            {
                get
                {
                    return new FailureDefinitionId("0x3f74ea9c, 0x1fbf, 0x49e4, 0x84, 0x79, 0x7a, 0x27, 0x30, 0xc5, 0x38, 0x19");
                }
            }

            public static FailureDefinitionId PartOfRiserLiesOnBoundaryFailure
            {
                get
                {
                    return new FailureDefinitionId("0x2bb7f639, 0x60ba, 0x4ad9, 0xb3, 0x95, 0xb5, 0xba, 0x1a, 0xce, 0xad, 0x91");
                }
            }

            public static FailureDefinitionId PathDoesntJoinToBorderRisersFailure
            {
                get
                {
                    return new FailureDefinitionId("0xe4562a2a, 0x66db, 0x4e32, 0xa2, 0xab, 0xeb, 0xbb, 0xbf, 0xa8, 0xdb, 0xd3");
                }
            }

            public static FailureDefinitionId RailCurveTooShort
            {
                get
                {
                    return new FailureDefinitionId("0xe940ae4f, 0xd64f, 0x453b, 0x86, 0xf3, 0x42, 0x92, 0x46, 0x42, 0xe6, 0x67");
                }
            }

            public static FailureDefinitionId RailPathCloseLoopForExtensionWarning
            {
                get
                {
                    return new FailureDefinitionId("0xfa77119e, 0xa578, 0x4fe9, 0x8d, 0xbc, 0x5c, 0xa5, 0x40, 0x60, 0x4a, 0x2e");
                }
            }

            /// <summary>
            /// The RailProfileLowerThanFillet pair ends in Error and Failure rather than the plain
            /// name and Error used elsewhere; their literals start with 0xd369731a and 0xa1a36606.
            /// </summary>
            public static FailureDefinitionId RailProfileLowerThanFilletError
            {
                get
                {
                    return new FailureDefinitionId("0xd369731a, 0xbfb3, 0x47a3, 0x94, 0xcf, 0xab, 0xa6, 0x4a, 0x69, 0x6e, 0x10");
                }
            }

            public static FailureDefinitionId RailProfileLowerThanFilletFailure
            {
                get
                {
                    // The ninth field is written 0x4.
                    return new FailureDefinitionId("0xa1a36606, 0xcb79, 0x4396, 0xbd, 0x42, 0x97, 0x4, 0x89, 0xf7, 0x22, 0x3e");
                }
            }

            public static FailureDefinitionId RailProfileOpen
            {
                get
                {
                    return new FailureDefinitionId("0x1818b68e, 0xacdc, 0x48c1, 0xb6, 0x69, 0x42, 0x94, 0x45, 0x94, 0xaf, 0x96");
                }
            }

            /// <summary>
            /// The name is used as spelled; its literal has short fields, see the return line.
            /// </summary>
            public static FailureDefinitionId RailTypeChangeInconsistancyWarningWithResetBtn
            {
                get
                {
                    // The first field, 0x8e1deb8, has seven digits and the tenth field is 0xd;
                    // keep both as written.
                    return new FailureDefinitionId("0x8e1deb8, 0xe232, 0x49c7, 0x8b, 0xd4, 0xa6, 0x32, 0xe5, 0xd, 0x9e, 0xc6");
                }
            }

            public static FailureDefinitionId RailingBadOffset
            {
                get
                {
                    return new FailureDefinitionId("0xf87824ec, 0xa964, 0x492c, 0x93, 0xd7, 0x1f, 0xfb, 0x7c, 0x3b, 0x27, 0x0e");
                }
            }

            /// <summary>
            /// The Ramp and Stairs variants that follow carry distinct literals (0xdf67587d and
            /// 0x9db2da89), so a handler for one does not match the other.
            /// </summary>
            public static FailureDefinitionId RailingCurvesNotSplitRamp
            {
                get
                {
                    return new FailureDefinitionId("0xdf67587d, 0x7a33, 0x4b05, 0xaa, 0x2a, 0x31, 0xdc, 0xd9, 0xd0, 0xa8, 0x25");
                }
            }

            public static FailureDefinitionId RailingCurvesNotSplitStairs
            {
                get
                {
                    return new FailureDefinitionId("0x9db2da89, 0x64c4, 0x425c, 0xb5, 0x23, 0x6e, 0x6a, 0x5d, 0x53, 0x76, 0x73");
                }
            }

            public static FailureDefinitionId RailingDoublyConnected
            {
                get
                {
                    return new FailureDefinitionId("0xb2099bfa, 0xef8f, 0x47c8, 0xa7, 0x77, 0x9b, 0x34, 0x0b, 0x92, 0xb6, 0x7c");
                }
            }

            public static FailureDefinitionId RailingNotConnected
            {
                get
                {
                    return new FailureDefinitionId("0xd5d2071d, 0x8b4b, 0x4610, 0x82, 0xfa, 0x4e, 0xca, 0xf0, 0x7b, 0xed, 0x95");
                }
            }

            /// <summary>
            /// Paired with RampDoesntReachOffset below (0x08cc1958 against 0x378181e1).
            /// </summary>
            public static FailureDefinitionId RampDoesntReach
            {
                get
                {
                    return new FailureDefinitionId("0x08cc1958, 0x22f3, 0x4125, 0xb5, 0xd7, 0x2e, 0xba, 0x27, 0xa0, 0x8a, 0x39");
                }
            }

            public static FailureDefinitionId RampDoesntReachOffset
            {
                get
                {
                    return new FailureDefinitionId("0x378181e1, 0x747b, 0x4849, 0x80, 0xcb, 0xd7, 0x4c, 0xa1, 0x67, 0x77, 0xa4");
                }
            }

            public static FailureDefinitionId RampLandingNotCreated
            {
                get
                {
                    return new FailureDefinitionId("0x190faa73, 0xd303, 0x430e, 0xb8, 0xc2, 0x3e, 0x55, 0xa3, 0x1e, 0xb3, 0xc6");
                }
            }

            public static FailureDefinitionId RampRunTooComplex
            {
                get
                {
                    return new FailureDefinitionId("0xf20d7f1b, 0xe4d0, 0x436d, 0x8c, 0xb1, 0x75, 0x44, 0x69, 0x75, 0xab, 0xb8");
                }
            }

            public static FailureDefinitionId RampStartHigherThanEnd
            {
                get
                {
                    return new FailureDefinitionId("0x8425ae08, 0x8b89, 0x4bfa, 0x9d, 0x15, 0x65, 0x5f, 0x17, 0x07, 0xf6, 0x27");
                }
            }

            public static FailureDefinitionId RiserCurveTooShort
            {
                get
                {
                    return new FailureDefinitionId("0x19f211d0, 0xecfe, 0x4c3d, 0xac, 0x99, 0x8b, 0x7b, 0x4f, 0x33, 0x09, 0xc3");
                }
            }

            /// <summary>
            /// Last id in the class; its literal has a single-digit field, 0xe, in the tenth
            /// position, so copy it exactly when reusing it.
            /// </summary>
            public static FailureDefinitionId RiserHeightIsTooSmall
            {
                get
                {
                    return new FailureDefinitionId("0x829f8aaf, 0xa1fc, 0x4f0a, 0xb6, 0xa9, 0xc8, 0xd7, 0x76, 0xe, 0x1c, 0xa2");
                }
            }
        }
    }
}
