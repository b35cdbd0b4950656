/*
 * Defines fixed failure identifiers as read-only static properties, grouped into nested static
 * classes for trusses, views, walls, wall-to-roof joins and worksharing. Every getter builds a new
 * FailureDefinitionId from a hard-coded identifier string each time it is read, so there is no
 * cached instance, no shared state and no required call order. The strings differ from one
 * property to the next, so each property yields its own id. Callers take an id from here and pass
 * it to whatever code accepts a FailureDefinitionId. Nested classes and their properties are
 * listed in alphabetical order of name.
 */
using Autodesk.Revit.Exceptions;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        public static partial class TrussFailures
        {
            /// <summary>
            /// TrussFailures holds seven truss ids. None of its properties has a backing field, so
            /// two reads of the same property return two separate FailureDefinitionId instances
            /// carrying the same string.
            /// </summary>
            public static FailureDefinitionId TrussInvalidSymbolGeom
            {
                get
                {
                    // The argument is an opaque identifier in a comma-separated hex layout and
                    // must be kept character for character. Nothing in this class checks its
                    // format; whatever checking happens is up to the FailureDefinitionId
                    // constructor.
                    return new FailureDefinitionId("0x9f3a892a, 0x9e0a, 0x46df, 0xa1, 0x30, 0xb5, 0x66, 0x81, 0x0a, 0xfc, 0x04");
                }
            }
            public static FailureDefinitionId TrussIsAttachedTo
            {
                get
                {
                    return new FailureDefinitionId("0x352ac44d, 0x17a4, 0x4ee9, 0x93, 0x59, 0x44, 0xa8, 0xe2, 0xff, 0xab, 0x43");
                }
            }
            public static FailureDefinitionId TrussLayoutNonSympleTopChord
            {
                get
                {
                    return new FailureDefinitionId("0x56b41fc7, 0x3358, 0x4b8f, 0xbe, 0x47, 0x48, 0x5d, 0x9f, 0xcc, 0xf1, 0xb0");
                }
            }
            public static FailureDefinitionId TrussLayoutOverlapedCurves
            {
                get
                {
                    return new FailureDefinitionId("0x577ae040, 0x5de7, 0x4f79, 0xa3, 0x4a, 0xc9, 0x8b, 0xb5, 0xd8, 0x3d, 0xe5");
                }
            }
            /// <summary>
            /// TrussNotJoinedWebs and TrussUserDefinedMemberNotJoined are built from different
            /// strings. A check against one of them does not match the other, so code that handles
            /// both conditions must test for each.
            /// </summary>
            public static FailureDefinitionId TrussNotJoinedWebs
            {
                get
                {
                    return new FailureDefinitionId("0x4671643a, 0xfe78, 0x4633, 0xae, 0x91, 0x08, 0x5b, 0x82, 0xfa, 0x6d, 0x44");
                }
            }
            /// <summary>
            /// TrussUserDefinedMemberDeleted and TrussUserDefinedMemberNotJoined share a name stem
            /// but not an identifier. Telling them apart relies entirely on the string passed to
            /// the constructor.
            /// </summary>
            public static FailureDefinitionId TrussUserDefinedMemberDeleted
            {
                get
                {
                    return new FailureDefinitionId("0x472dbe17, 0x982c, 0x40a4, 0x98, 0x9e, 0xe8, 0x1a, 0xde, 0xa2, 0x0b, 0x0c");
                }
            }
            public static FailureDefinitionId TrussUserDefinedMemberNotJoined
            {
                get
                {
                    return new FailureDefinitionId("0x22c66b63, 0xad93, 0x45f1, 0xb5, 0xa9, 0x9a, 0x27, 0x5d, 0x05, 0x43, 0xc3");
                }
            }
        }


        /// <summary>
        /// ViewFailures is a plain static class, so it cannot be instantiated and is reached only
        /// as BuiltInFailures.ViewFailures. Its properties are ordered by ordinal comparison, where
        /// capitals sort before lower case. For example, CanNotDeleteLastOpenView comes before
        /// CannotPasteViewReferences because 'N' sorts ahead of 'n'. A new entry placed by the same
        /// rule keeps the order.
        /// </summary>
        public static class ViewFailures
        {
            public static FailureDefinitionId BadViewDirectionSetting
            {
                get
                {
                    return new FailureDefinitionId("0x25574798, 0x18ea, 0x4527, 0xbe, 0xe6, 0x22, 0xc6, 0xd0, 0xce, 0x2d, 0x2e");
                }
            }
            /// <summary>
            /// CanNotDeleteLastOpenView and ReloadLatestDeletedLastOpenView both mention the last
            /// open view but carry different strings, so each has to be matched separately.
            /// </summary>
            public static FailureDefinitionId CanNotDeleteLastOpenView
            {
                get
                {
                    return new FailureDefinitionId("0x9902a895, 0xa473, 0x40a9, 0x86, 0xf4, 0x87, 0xde, 0xd2, 0xb1, 0x75, 0x24");
                }
            }
            public static FailureDefinitionId CannotPasteViewReferences
            {
                get
                {
                    return new FailureDefinitionId("0x8d8c26d1, 0x317f, 0x4632, 0x88, 0x6e, 0x80, 0xb2, 0x39, 0x00, 0x38, 0x9a");
                }
            }
            /// <summary>
            /// DetailNumberDuplicate and DetailNumberEmpty are separate ids from separate strings.
            /// A check for one does not catch the other.
            /// </summary>
            public static FailureDefinitionId DetailNumberDuplicate
            {
                get
                {
                    return new FailureDefinitionId("0x32b581b3, 0x241c, 0x4b67, 0xa5, 0xe9, 0x4e, 0xf5, 0x77, 0x8d, 0x02, 0x06");
                }
            }
            public static FailureDefinitionId DetailNumberEmpty
            {
                get
                {
                    return new FailureDefinitionId("0xdbb58903, 0xcc1e, 0x4b34, 0x9c, 0x23, 0x5d, 0xca, 0x4b, 0x9c, 0xd7, 0x80");
                }
            }
            public static FailureDefinitionId InitialViewDeleted
            {
                get
                {
                    return new FailureDefinitionId("0x547550c0, 0xbd39, 0x448b, 0xa2, 0x40, 0xcd, 0x28, 0xe, 0xc7, 0x1f, 0xb8");
                }
            }
            /// <summary>
            /// InsertColumnViewError and InsertColumnViewFailure are distinct ids, as are the
            /// InsertComponentView pair below. Code that wants a whole pair must check both of its
            /// members.
            /// </summary>
            public static FailureDefinitionId InsertColumnViewError
            {
                get
                {
                    return new FailureDefinitionId("0x91e6cf7b, 0xaa70, 0x4e07, 0x8d, 0xed, 0x13, 0xed, 0x14, 0x08, 0x0a, 0x3d");
                }
            }
            public static FailureDefinitionId InsertColumnViewFailure
            {
                get
                {
                    return new FailureDefinitionId("0x7f6aae58, 0xb6ca, 0x4d37, 0xac, 0xb5, 0xb3, 0xb5, 0x86, 0x11, 0x1e, 0x4e");
                }
            }
            public static FailureDefinitionId InsertComponentViewError
            {
                get
                {
                    return new FailureDefinitionId("0x9ec1991d, 0x4b8f, 0x4465, 0x99, 0xbf, 0xfc, 0x97, 0xe9, 0x7b, 0x68, 0x42");
                }
            }
            public static FailureDefinitionId InsertComponentViewFailure
            {
                get
                {
                    return new FailureDefinitionId("0xd5aa1e39, 0xde69, 0x4ab8, 0x98, 0x0b, 0xc5, 0x4c, 0x52, 0x60, 0x2a, 0x45");
                }
            }
            public static FailureDefinitionId InvalidDBviewScopeBox
            {
                get
                {
                    return new FailureDefinitionId("0x6a9fc843, 0x9eed, 0x4715, 0x8f, 0xc6, 0x40, 0x3c, 0xfd, 0xfb, 0x86, 0x2d");
                }
            }
            public static FailureDefinitionId NewElementInvisibleInCurrentView
            {
                get
                {
                    return new FailureDefinitionId("0xef9290c3, 0xf762, 0x4e71, 0x90, 0x1b, 0x5e, 0x84, 0x96, 0x5a, 0x7c, 0x13");
                }
            }
            public static FailureDefinitionId NoTargetsForDependentViewPropagation
            {
                get
                {
                    return new FailureDefinitionId("0x78477b7f, 0x72de, 0x4138, 0x85, 0x9c, 0xf2, 0xee, 0x7f, 0xf3, 0xc0, 0xe8");
                }
            }
            /// <summary>
            /// NothingToApplyError and NothingToApplyWarning come from different strings. Testing
            /// for one of them leaves the other unmatched.
            /// </summary>
            public static FailureDefinitionId NothingToApplyError
            {
                get
                {
                    return new FailureDefinitionId("0x39bb353b, 0x53ce, 0x4872, 0xb6, 0x29, 0x16, 0x44, 0x70, 0xcf, 0x95, 0xfe");
                }
            }
            public static FailureDefinitionId NothingToApplyWarning
            {
                get
                {
                    return new FailureDefinitionId("0xceb290bf, 0x1b2f, 0x471b, 0xa4, 0xca, 0x79, 0x4e, 0xc9, 0x23, 0x0, 0x26");
                }
            }
            public static FailureDefinitionId ReloadLatestDeletedLastOpenView
            {
                get
                {
                    return new FailureDefinitionId("0xa52cda76, 0x3588, 0x4593, 0x91, 0x56, 0x8f, 0x98, 0x98, 0x6f, 0x9b, 0xd1");
                }
            }
            public static FailureDefinitionId TurnCropRegionOffRemovesViewBreaks
            {
                get
                {
                    return new FailureDefinitionId("0x2d0a3033, 0xe30e, 0x4b90, 0xa1, 0x66, 0x22, 0xbd, 0x70, 0xb1, 0x08, 0xf8");
                }
            }
            public static FailureDefinitionId ViewPublishFailed
            {
                get
                {
                    return new FailureDefinitionId("0xf230bb71, 0x65f2, 0x491b, 0x96, 0x4b, 0x97, 0x5e, 0x8e, 0x90, 0xc0, 0xbc");
                }
            }
            /// <summary>
            /// ZeroLengthViewBreaksRemoved and ZeroLengthViewRegionsRemoved differ by one word in
            /// the name and by their full identifier string. Each has to be named on its own
            /// wherever it is matched.
            /// </summary>
            public static FailureDefinitionId ZeroLengthViewBreaksRemoved
            {
                get
                {
                    return new FailureDefinitionId("0x152dfcbc, 0x2fe3, 0x4e76, 0x9d, 0xa4, 0x49, 0x37, 0xa2, 0xe4, 0xe3, 0xa5");
                }
            }
            public static FailureDefinitionId ZeroLengthViewRegionsRemoved
            {
                get
                {
                    return new FailureDefinitionId("0x6b7f8981, 0x51da, 0x44db, 0xb2, 0x9d, 0x7a, 0x9b, 0xdd, 0x1b, 0xee, 0x53");
                }
            }
        }


        /// <summary>
        /// WallFailures holds the wall ids and is the largest group here. Several names form
        /// families sharing a stem and differing only by a trailing Warn, Error or Failure, and
        /// every member of a family gets its own string. Because reads are never cached, comparing
        /// two ids taken from here depends on how FailureDefinitionId compares, not on reference
        /// identity.
        /// </summary>
        public static class WallFailures
        {
            public static FailureDefinitionId CannotChangeSubwall
            {
                get
                {
                    return new FailureDefinitionId("0x4684d8a4, 0x85c7, 0x43a3, 0xbb, 0x77, 0x4a, 0x13, 0x39, 0xf6, 0x17, 0x01");
                }
            }
            public static FailureDefinitionId CannotChangeTypeOfOldCurtainPanel
            {
                get
                {
                    return new FailureDefinitionId("0xa8ba1600, 0x98cd, 0x4a99, 0x81, 0x83, 0x5f, 0xcd, 0x13, 0x27, 0xac, 0x71");
                }
            }
            public static FailureDefinitionId CannotMaintainKeyReference
            {
                get
                {
                    return new FailureDefinitionId("0x44d32721, 0x6a10, 0x4fc6, 0xa1, 0x49, 0x7f, 0x94, 0xc3, 0x18, 0x9b, 0x00");
                }
            }
            public static FailureDefinitionId CannotMirrorWallPanel
            {
                get
                {
                    return new FailureDefinitionId("0x859cd5d3, 0xa6bb, 0x4761, 0x97, 0x74, 0xc9, 0x70, 0x4b, 0xc4, 0x4d, 0x1d");
                }
            }
            public static FailureDefinitionId CannotRedoFaceBased
            {
                get
                {
                    return new FailureDefinitionId("0xd9f8d90f, 0xb24b, 0x4120, 0x9b, 0xd7, 0xf4, 0x54, 0x4f, 0x27, 0x07, 0x00");
                }
            }
            /// <summary>
            /// CannotRedoFaceBasedWarn is separate from CannotRedoFaceBased, and
            /// LostEditsJoinsRedoFaceBased below is a third, unrelated string. Matching one of the
            /// three leaves the other two unmatched.
            /// </summary>
            public static FailureDefinitionId CannotRedoFaceBasedWarn
            {
                get
                {
                    return new FailureDefinitionId("0x349a93d1, 0xcc5d, 0x4353, 0xa5, 0x4d, 0x27, 0x28, 0x19, 0x2b, 0x2b, 0xd6");
                }
            }
            public static FailureDefinitionId CannotRedoFaceRoof
            {
                get
                {
                    return new FailureDefinitionId("0x52a96592, 0xe177, 0x4e35, 0x99, 0x96, 0xf4, 0x76, 0xfc, 0xdb, 0x61, 0x0a");
                }
            }
            public static FailureDefinitionId CannotSplitJoinHostsInplaceFamilies
            {
                get
                {
                    return new FailureDefinitionId("0x54a641c4, 0x73c3, 0x40c2, 0xa1, 0x38, 0x87, 0x39, 0xaa, 0x19, 0x69, 0xc1");
                }
            }
            public static FailureDefinitionId CannotSplitVerticallyCompoundWall
            {
                get
                {
                    return new FailureDefinitionId("0xc57fe10a, 0x98c5, 0x43c4, 0x95, 0xd4, 0x9d, 0xbe, 0x13, 0x1a, 0xee, 0x66");
                }
            }
            public static FailureDefinitionId CannotToSplitWallPanels
            {
                get
                {
                    return new FailureDefinitionId("0x156cef8c, 0x4f81, 0x4fa3, 0x82, 0x66, 0x72, 0x68, 0xad, 0xce, 0x75, 0xed");
                }
            }
            public static FailureDefinitionId CannotUpdateWallPanel
            {
                get
                {
                    return new FailureDefinitionId("0x9ae765dc, 0x6749, 0x4866, 0x80, 0x99, 0x4d, 0x28, 0x5c, 0x0f, 0x46, 0xeb");
                }
            }
            public static FailureDefinitionId ChangingWallsweepType
            {
                get
                {
                    return new FailureDefinitionId("0xe2e81618, 0xb12d, 0x4f3d, 0xb4, 0x04, 0x44, 0x52, 0xf9, 0x08, 0x5a, 0xd9");
                }
            }
            public static FailureDefinitionId ConstrainedToWall
            {
                get
                {
                    return new FailureDefinitionId("0xf6668b7a, 0x691d, 0x4fdd, 0x93, 0xaf, 0xac, 0x9a, 0x2b, 0x47, 0x17, 0xee");
                }
            }
            /// <summary>
            /// ConstrainedToWallError is a different id from ConstrainedToWall. Code that handles
            /// both must list both.
            /// </summary>
            public static FailureDefinitionId ConstrainedToWallError
            {
                get
                {
                    return new FailureDefinitionId("0x17403c53, 0x27eb, 0x416a, 0x98, 0xf8, 0x11, 0xd9, 0x67, 0xd8, 0xaa, 0xcd");
                }
            }
            public static FailureDefinitionId ContFootingCannotJoin
            {
                get
                {
                    return new FailureDefinitionId("0x9dbf6536, 0x8207, 0x40ed, 0xab, 0xa9, 0x03, 0x44, 0xa7, 0x0e, 0x71, 0x9e");
                }
            }
            public static FailureDefinitionId ContFootingRadiusTooSmall
            {
                get
                {
                    return new FailureDefinitionId("0xd066223b, 0xe055, 0x4087, 0xb1, 0x44, 0x7e, 0xe1, 0x51, 0x00, 0xe3, 0x08");
                }
            }
            public static FailureDefinitionId EmbeddedButShouldNotBe
            {
                get
                {
                    return new FailureDefinitionId("0x721491a3, 0x7486, 0x4bb4, 0xba, 0x87, 0x3b, 0x44, 0xfc, 0x7a, 0x18, 0xca");
                }
            }
            public static FailureDefinitionId FaceBecameVertical
            {
                get
                {
                    return new FailureDefinitionId("0x49638f8f, 0x463c, 0x4a3b, 0x84, 0x6e, 0x94, 0xcc, 0xfc, 0x79, 0x56, 0x57");
                }
            }
            public static FailureDefinitionId FaceIsNoGoodForWall
            {
                get
                {
                    return new FailureDefinitionId("0xb8fc8ee9, 0xac9a, 0x4a1a, 0xaf, 0xe1, 0x3b, 0xaf, 0x93, 0xd3, 0x29, 0xd3");
                }
            }
            public static FailureDefinitionId FaceIsNoLongerVertical
            {
                get
                {
                    return new FailureDefinitionId("0x0465414b, 0xdb7a, 0x4e37, 0xb3, 0x86, 0x7f, 0x01, 0xe5, 0x6d, 0x19, 0xbf");
                }
            }
            /// <summary>
            /// The FaceWall family has four members: BadType, ComplexType, FailedToMake and
            /// MissingFace. Each is built from its own string, and no shared id covers all of them.
            /// </summary>
            public static FailureDefinitionId FaceWallBadType
            {
                get
                {
                    return new FailureDefinitionId("0xd24f3d95, 0x127f, 0x4bcc, 0x92, 0x40, 0x20, 0xd3, 0xe6, 0xe3, 0xd4, 0x99");
                }
            }
            public static FailureDefinitionId FaceWallComplexType
            {
                get
                {
                    return new FailureDefinitionId("0x5f08c105, 0x5acc, 0x43e3, 0x84, 0xe1, 0x6c, 0xe9, 0x4c, 0x93, 0x82, 0x4e");
                }
            }
            public static FailureDefinitionId FaceWallFailedToMake
            {
                get
                {
                    return new FailureDefinitionId("0xa8adbe7b, 0xa520, 0x4575, 0xb3, 0xa5, 0x2e, 0x02, 0x53, 0x8c, 0x77, 0x48");
                }
            }
            public static FailureDefinitionId FaceWallMissingFace
            {
                get
                {
                    return new FailureDefinitionId("0x675c312c, 0x1452, 0x4521, 0xac, 0xaa, 0xee, 0x9d, 0xf8, 0x6a, 0x32, 0x91");
                }
            }
            public static FailureDefinitionId FailedConvertWallToPanel
            {
                get
                {
                    return new FailureDefinitionId("0x1ee8932c, 0x1c1e, 0x4151, 0x9a, 0x6b, 0x08, 0x88, 0xba, 0x1f, 0x01, 0xd4");
                }
            }
            public static FailureDefinitionId FailedToChangeInstSymbol
            {
                get
                {
                    return new FailureDefinitionId("0xb9dd1a6f, 0x77bf, 0x4711, 0xa5, 0x45, 0x4b, 0x95, 0xb2, 0xf0, 0x38, 0x5e");
                }
            }
            public static FailureDefinitionId FailedToStoreSideFace
            {
                get
                {
                    return new FailureDefinitionId("0xf0b2a6e4, 0x242c, 0x464c, 0x97, 0xb0, 0xfc, 0xdf, 0x1f, 0x84, 0x79, 0x7f");
                }
            }
            /// <summary>
            /// InvalidBaseConstraintForLevel and InvalidTopConstraintForLevel are separate ids, so
            /// base and top cases cannot be caught with a single comparison.
            /// </summary>
            public static FailureDefinitionId InvalidBaseConstraintForLevel
            {
                get
                {
                    return new FailureDefinitionId("0xdd220f1d, 0x22f3, 0x4846, 0x9f, 0xba, 0xa4, 0x50, 0xd5, 0x60, 0x7c, 0xf7");
                }
            }
            public static FailureDefinitionId InvalidCompoundStructure
            {
                get
                {
                    return new FailureDefinitionId("0xc10f00e0, 0xb280, 0x4bcd, 0xa1, 0x81, 0xaf, 0x71, 0xbc, 0x3e, 0x9b, 0xea");
                }
            }
            public static FailureDefinitionId InvalidTargetPosition
            {
                get
                {
                    return new FailureDefinitionId("0x8338c672, 0x733f, 0x4bf4, 0xa2, 0x26, 0x8d, 0xc2, 0x32, 0xb3, 0xc4, 0x2d");
                }
            }
            /// <summary>
            /// InvalidTargetPositionError is distinct from InvalidTargetPosition, in the same way
            /// as the other Error-suffixed pairs in this class.
            /// </summary>
            public static FailureDefinitionId InvalidTargetPositionError
            {
                get
                {
                    return new FailureDefinitionId("0x4749d31a, 0xcb87, 0x4536, 0x96, 0x37, 0xb5, 0x3d, 0xd9, 0x6f, 0x37, 0x22");
                }
            }
            public static FailureDefinitionId InvalidTopConstraintForLevel
            {
                get
                {
                    return new FailureDefinitionId("0x50f3b7ba, 0xe93b, 0x48ad, 0x99, 0x04, 0xb8, 0xbb, 0x6f, 0x98, 0xa6, 0x8f");
                }
            }
            public static FailureDefinitionId LostEditsJoinsRedoFaceBased
            {
                get
                {
                    return new FailureDefinitionId("0x6c8dd584, 0x6347, 0x441c, 0xa7, 0x7c, 0xef, 0xb5, 0xd3, 0x93, 0xd2, 0xc9");
                }
            }
            public static FailureDefinitionId ParameterChangeNotAffectingGeometry
            {
                get
                {
                    return new FailureDefinitionId("0xef00d6c5, 0x5661, 0x424c, 0xa3, 0x8d, 0xac, 0xf0, 0x85, 0xd7, 0x6b, 0x49");
                }
            }
            public static FailureDefinitionId RecursionParameterIgnored
            {
                get
                {
                    return new FailureDefinitionId("0xab87b522, 0x2b24, 0x4b3e, 0xbd, 0x17, 0x11, 0x98, 0x26, 0x70, 0x08, 0xed");
                }
            }
            public static FailureDefinitionId RemapConstrainLocationLine
            {
                get
                {
                    return new FailureDefinitionId("0x067742b4, 0xa37e, 0x4744, 0xb2, 0x58, 0xbb, 0xe7, 0xa3, 0x1e, 0xc1, 0x22");
                }
            }
            /// <summary>
            /// ShorterThanMinWall, ShorterThanMinWallError and ShorterThanMinWallFailure yield
            /// three ids from three strings. A filter meant to catch the condition in every form
            /// has to name all three, and TooShortStackedWall is a further separate id.
            /// </summary>
            public static FailureDefinitionId ShorterThanMinWall
            {
                get
                {
                    return new FailureDefinitionId("0x43941b89, 0x7ea6, 0x4fbb, 0x90, 0xc2, 0x5c, 0xdb, 0x6f, 0x30, 0x99, 0x18");
                }
            }
            public static FailureDefinitionId ShorterThanMinWallError
            {
                get
                {
                    return new FailureDefinitionId("0x2eec4e45, 0x86eb, 0x449f, 0xb5, 0x4e, 0x5d, 0x5e, 0x02, 0xa1, 0x87, 0x87");
                }
            }
            public static FailureDefinitionId ShorterThanMinWallFailure
            {
                get
                {
                    return new FailureDefinitionId("0xe2c67fd8, 0x8d56, 0x4484, 0xbf, 0xd0, 0xf9, 0xbb, 0xae, 0x79, 0x6b, 0x5c");
                }
            }
            public static FailureDefinitionId ShouldAdjustWallParameters
            {
                get
                {
                    return new FailureDefinitionId("0x630e1d43, 0xe84c, 0x4897, 0xb7, 0xbd, 0x96, 0x04, 0x15, 0x6c, 0xc0, 0xbb");
                }
            }
            public static FailureDefinitionId StackedWallNeedsUnjoin
            {
                get
                {
                    return new FailureDefinitionId("0x090445c2, 0x3ddf, 0x4122, 0xa3, 0xec, 0xf3, 0x4e, 0xa4, 0x06, 0x4a, 0x84");
                }
            }
            public static FailureDefinitionId TooShortStackedWall
            {
                get
                {
                    return new FailureDefinitionId("0x2f88ac0e, 0xe422, 0x483a, 0x98, 0x59, 0xbc, 0xa3, 0xc9, 0xec, 0xd0, 0x40");
                }
            }
            /// <summary>
            /// UnableToCreateWallForPanel and UnableToDeleteWallForPanel are separate ids, and
            /// FailedConvertWallToPanel is yet another.
            /// </summary>
            public static FailureDefinitionId UnableToCreateWallForPanel
            {
                get
                {
                    return new FailureDefinitionId("0x51497404, 0x1bbd, 0x4aba, 0xb0, 0x56, 0xca, 0xaf, 0xeb, 0x70, 0x2, 0xf");
                }
            }
            public static FailureDefinitionId UnableToDeleteWallForPanel
            {
                get
                {
                    return new FailureDefinitionId("0x17ed8fdd, 0x7b4e, 0x44c3, 0xb1, 0x92, 0xf9, 0xfe, 0x54, 0xad, 0xa1, 0x7c");
                }
            }
            public static FailureDefinitionId UnjoinOnEditWallChange
            {
                get
                {
                    return new FailureDefinitionId("0xb375848e, 0xce6f, 0x4427, 0x8e, 0x32, 0xdd, 0x2b, 0x95, 0x7a, 0x78, 0x62");
                }
            }
            public static FailureDefinitionId VerticalLayerExtensionFailure
            {
                get
                {
                    return new FailureDefinitionId("0xe422ea82, 0x1e8e, 0x4503, 0x8e, 0x74, 0x98, 0xbb, 0xf9, 0x81, 0x3b, 0x2d");
                }
            }
            /// <summary>
            /// VerticalLayerExtensionFailureError is a separate id from
            /// VerticalLayerExtensionFailure, despite the shared stem.
            /// </summary>
            public static FailureDefinitionId VerticalLayerExtensionFailureError
            {
                get
                {
                    return new FailureDefinitionId("0xb00a7be7, 0xd0b4, 0x47e6, 0x88, 0xc4, 0xee, 0xad, 0xa3, 0x02, 0x11, 0x31");
                }
            }
            public static FailureDefinitionId WallCutoutForInsertionFailure
            {
                get
                {
                    return new FailureDefinitionId("0x9414ef0c, 0x24f0, 0x4dff, 0x89, 0x05, 0xda, 0x9a, 0x7e, 0xb2, 0x45, 0xe7");
                }
            }
            public static FailureDefinitionId WallLacksCurve
            {
                get
                {
                    return new FailureDefinitionId("0xa05edcbb, 0x420e, 0x4fae, 0xbd, 0xb7, 0xee, 0x21, 0xc0, 0x39, 0xac, 0xf6");
                }
            }
            public static FailureDefinitionId WallNegativeHeight
            {
                get
                {
                    return new FailureDefinitionId("0x5355dd7b, 0x54ce, 0x4ce3, 0xa7, 0xda, 0x28, 0x9e, 0x24, 0x60, 0x01, 0x17");
                }
            }
            public static FailureDefinitionId WallSettingsChanged
            {
                get
                {
                    return new FailureDefinitionId("0xe6efe28d, 0xf417, 0x448c, 0x9a, 0x86, 0x60, 0xb3, 0x15, 0x43, 0x44, 0x23");
                }
            }
        }


        /// <summary>
        /// WallJoinRoofFailures holds five ids for walls meeting roofs. It follows the same
        /// new-instance-per-read pattern as the other groups.
        /// </summary>
        public static class WallJoinRoofFailures
        {
            public static FailureDefinitionId NoFromRoofForWall
            {
                get
                {
                    return new FailureDefinitionId("0x01cf8922, 0x4822, 0x4ed7, 0xb5, 0x40, 0x8f, 0xe0, 0xe7, 0xc0, 0xda, 0xad");
                }
            }
            /// <summary>
            /// NoFromRoofForWall and NoUptoRoofForWall are two ids. A check for one does not match
            /// the other.
            /// </summary>
            public static FailureDefinitionId NoUptoRoofForWall
            {
                get
                {
                    return new FailureDefinitionId("0xd7901f88, 0x3e50, 0x45b9, 0x8c, 0x01, 0x0b, 0x73, 0x3e, 0xc3, 0x4b, 0x37");
                }
            }
            public static FailureDefinitionId NotCoveredAtAllByTarget
            {
                get
                {
                    return new FailureDefinitionId("0x18fc24c5, 0xafa3, 0x4b15, 0xae, 0xfc, 0x02, 0x1f, 0x02, 0xf9, 0x26, 0x95");
                }
            }
            public static FailureDefinitionId WallMeetsRoofTangentially
            {
                get
                {
                    return new FailureDefinitionId("0x04e21c1c, 0x71f7, 0x4354, 0xaf, 0xfa, 0x8e, 0x18, 0x94, 0xb3, 0x05, 0xfd");
                }
            }
            /// <summary>
            /// WallNotCoveredByRoof and NotCoveredAtAllByTarget are built from different strings.
            /// Code covering both has to compare against each.
            /// </summary>
            public static FailureDefinitionId WallNotCoveredByRoof
            {
                get
                {
                    return new FailureDefinitionId("0x59361fba, 0xfdb9, 0x44f1, 0x8d, 0xeb, 0x2f, 0x34, 0xf9, 0x34, 0xa5, 0xc3");
                }
            }
        }


        /// <summary>
        /// WorksharingFailures holds four ids. As elsewhere, no value is stored, and each access
        /// constructs a new FailureDefinitionId.
        /// </summary>
        public static class WorksharingFailures
        {
            public static FailureDefinitionId DuplicateNamesChanged
            {
                get
                {
                    return new FailureDefinitionId("0xb87f1ace, 0xaa18, 0x4e60, 0xa5, 0x86, 0x18, 0xed, 0x35, 0x2d, 0xe5, 0x62");
                }
            }
            public static FailureDefinitionId MissingUpdaterLatestOrCentralPlural
            {
                get
                {
                    return new FailureDefinitionId("0x7298777b, 0xe866, 0x40d3, 0xa3, 0xd9, 0x6c, 0xb7, 0xc4, 0x75, 0x1c, 0x2b");
                }
            }
            /// <summary>
            /// MissingUpdaterLatestOrCentralSingular and MissingUpdaterLatestOrCentralPlural differ
            /// only in the last word of the name. They carry separate strings, so handling both
            /// requires checking both.
            /// </summary>
            public static FailureDefinitionId MissingUpdaterLatestOrCentralSingular
            {
                get
                {
                    return new FailureDefinitionId("0x9eebe302, 0x76cb, 0x4d51, 0xa2, 0xd1, 0x56, 0xb3, 0x75, 0x33, 0x34, 0xe2");
                }
            }
            public static FailureDefinitionId SeriousElementReferenceCorruption
            {
                get
                {
                    return new FailureDefinitionId("0x397c2d7c, 0xd7c2, 0x4850, 0xa4, 0xa9, 0xe4, 0x55, 0x93, 0xdc, 0xa4, 0xff");
                }
            }
        }
    }
}
