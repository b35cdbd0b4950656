/*
 * Supplies fixed failure identifiers, grouped by topic into nested static classes whose read-only
 * static properties each build a FailureDefinitionId from a hard-coded string literal. No getter
 * caches its result or touches a field, so every read allocates a fresh object and no class needs
 * setting up or calling in any order. Callers reach a value through its full path, such as
 * BuiltInFailures.SweepFailures.SweepFailed. The literal inside each getter is the only data that
 * tells one identifier from another. Nested classes and their properties are laid out in ordinal,
 * case-sensitive name order.
 */
namespace Autodesk.Revit.DB {
    public static partial class BuiltInFailures {
        public static partial class StairRampFailures {
            /// <summary>
            /// A getter-only static property has no setter and no backing field, so callers can't
            /// replace the value, and each access runs the getter body again from scratch.
            /// </summary>
            public static FailureDefinitionId RiserIntWithBoundaryMoreThanOnceFailure {
                get {
                    // The literal is the constructor's only input, so the returned id rests
                    // entirely on these characters; keep the text exactly as written when moving,
                    // copying or reformatting the property.
                    return new FailureDefinitionId("0xb19b31b8, 0x295c, 0x4e0c, 0x85, 0x9c, 0x41, 0x8f, 0xef, 0xb6, 0xf2, 0x9b");
                }
            }
            /// <summary>
            /// Callers compile against the public property name, so renaming it breaks every
            /// reference to it; the getter body can change without any caller noticing.
            /// </summary>
            public static FailureDefinitionId RiserThicknesssResetToZero {
                get {
                    // Two reads of this property give two distinct objects, because new runs on
                    // every call; object.ReferenceEquals on them returns false, so code must not
                    // test these ids by reference identity.
                    return new FailureDefinitionId("0x96b1c0cb, 0xbbe8, 0x43fc, 0xa0, 0xd2, 0x04, 0x79, 0x8c, 0xc2, 0x60, 0xa4");
                }
            }
            public static FailureDefinitionId RisersAtSameLocation {
                get {
                    // The getter neither reads nor writes any static field, so it keeps no state
                    // between calls, and concurrent reads share nothing within this code.
                    return new FailureDefinitionId("0xa56878be, 0xd339, 0x40e6, 0x9a, 0x3c, 0x3c, 0xd3, 0x97, 0x7e, 0x2f, 0x71");
                }
            }
            public static FailureDefinitionId RunBottomHigherThanTopFailure {
                get {
                    // Unlike most literals in this class, this one writes its hexadecimal letters
                    // in uppercase; the text reaches the constructor unaltered, so don't change
                    // its letter case by hand.
                    return new FailureDefinitionId("0x1A05FBA0, 0xCD56, 0x4BAB, 0x9C, 0xA5, 0xC7, 0x0D, 0x38, 0x70, 0x02, 0x1F");
                }
            }
            public static FailureDefinitionId RunBottomUnderStairsBottomFailure {
                get {
                    // The last field of this literal has a single hexadecimal digit where
                    // neighbouring literals use two; padding it would change the string the
                    // constructor receives.
                    return new FailureDefinitionId("0x5c164141, 0x9355, 0x4e8b, 0xa1, 0xb6, 0x3d, 0xd1, 0xc8, 0xf7, 0xf5, 0xe");
                }
            }
            public static FailureDefinitionId RunIsJoiningLandingWithRiserSoNotchDoesNotWorkWarning {
                get {
                    // No property reads another, so the order of declaration has no effect on
                    // behaviour; it only keeps entries easy to find by name.
                    return new FailureDefinitionId("0x31843105, 0xcc58, 0x42b5, 0x86, 0x59, 0x89, 0xea, 0xf0, 0x89, 0x5e, 0xc6");
                }
            }
            public static FailureDefinitionId RunTopLowerThanBottomFailure {
                get {
                    // This literal is uppercase too, like the one in
                    // RunBottomHigherThanTopFailure; both letter cases appear across this class,
                    // and each literal is passed on exactly as written.
                    return new FailureDefinitionId("0x818AF41D, 0xBB53, 0x4130, 0x88, 0x75, 0x58, 0x85, 0xE1, 0xE9, 0x5E, 0xBC");
                }
            }
            public static FailureDefinitionId SpiralRunRadiusTooSmallFailure {
                get {
                    // A caller that reads this id repeatedly in a loop pays one allocation per
                    // read; storing it once in a local avoids that and yields a value built from
                    // the same literal.
                    return new FailureDefinitionId("0x67E87383, 0x210A, 0x4F49, 0xAE, 0xD1, 0x5E, 0x44, 0xF8, 0x8F, 0x01, 0x90");
                }
            }
            public static FailureDefinitionId StairIncompleteFailure {
                get {
                    // The getter is a single statement with no branch, and new never yields null,
                    // so it never returns null; any exception could only come from the constructor
                    // itself.
                    return new FailureDefinitionId("0xbc9938ad, 0xd0cb, 0x4ebd, 0xaa, 0xd3, 0xaf, 0xa3, 0x91, 0x44, 0x6d, 0x3c");
                }
            }
            public static FailureDefinitionId StairStringerCantOffset {
                get {
                    // To add an entry, copy this pattern: a static getter returning new
                    // FailureDefinitionId with its own literal, placed at its ordinal position
                    // among the names.
                    return new FailureDefinitionId("0x71426efa, 0xd673, 0x4884, 0xbd, 0x0a, 0xeb, 0x64, 0xe0, 0xe8, 0x1f, 0x47");
                }
            }
            public static FailureDefinitionId StairsActualRiserHeightGreaterThanMaximumFailure {
                get {
                    return new FailureDefinitionId("0x5e59fb09, 0x9f8e, 0x4600, 0x89, 0xc8, 0xc5, 0x24, 0xdc, 0x48, 0x11, 0x96");
                }
            }
            public static FailureDefinitionId StairsActualRunWidthLessThanMinimumFailure {
                get {
                    return new FailureDefinitionId("0x5d337ec0, 0x5ec1, 0x4039, 0x91, 0x7a, 0x55, 0xb1, 0xc4, 0x20, 0xdb, 0x59");
                }
            }
            public static FailureDefinitionId StairsActualTreadDepthLessThanMinimumFailure {
                get {
                    return new FailureDefinitionId("0xa1dd57c7, 0xa66f, 0x468c, 0xb3, 0xfd, 0x7e, 0xee, 0x3c, 0x1e, 0x82, 0x79");
                }
            }
            public static FailureDefinitionId StairsAutomaticLandingLayoutFailure {
                get {
                    // StairsAutomaticLandingLayoutFailure and the StairsAutomaticLandingLayoutWarn
                    // property below it share most of their names but carry different literals, so
                    // they produce different ids.
                    return new FailureDefinitionId("0x2b3f2d65, 0x2ce9, 0x44ac, 0xbb, 0x1e, 0xce, 0x1c, 0x8d, 0x30, 0x3, 0xa8");
                }
            }
            public static FailureDefinitionId StairsAutomaticLandingLayoutWarn {
                get {
                    return new FailureDefinitionId("0xf1e4fad3, 0x5dd0, 0x49d8, 0xa4, 0x26, 0x50, 0x36, 0xc0, 0x2, 0x3e, 0xd3");
                }
            }
            public static FailureDefinitionId StairsBottomEndExceedsOrNotReachWarning {
                get {
                    return new FailureDefinitionId("0xe79a1d64, 0xa28f, 0x4abe, 0x9a, 0x89, 0x39, 0x63, 0xbe, 0x32, 0x1f, 0x97");
                }
            }
            public static FailureDefinitionId StairsCannotExtendToFloorStructureLayerWarning {
                get {
                    return new FailureDefinitionId("0xff333642, 0x5b8f, 0x407e, 0xbb, 0x74, 0x4d, 0xc1, 0xb8, 0x92, 0x1f, 0xce");
                }
            }
            public static FailureDefinitionId StairsCommonRunGenerateLayoutFailure {
                get {
                    // Uppercase hexadecimal appears again here, so a text search for one of these
                    // literals across the class should ignore case, or it will miss entries
                    // written the other way.
                    return new FailureDefinitionId("0x9BAAF106, 0xB6E0, 0x461A, 0x93, 0x9D, 0x0F, 0xE6, 0x33, 0x65, 0x5F, 0x33");
                }
            }
            public static FailureDefinitionId StairsComponentJoinFailure {
                get {
                    return new FailureDefinitionId("0x47cbe90b, 0x4227, 0x4d24, 0x86, 0xf6, 0x26, 0xc4, 0x63, 0x2c, 0x7c, 0x5b");
                }
            }
            public static FailureDefinitionId StairsCrossingRisersDisallowedFailure {
                get {
                    return new FailureDefinitionId("0x9b7b9603, 0xd884, 0x4b37, 0xac, 0xf0, 0xc0, 0x38, 0x6d, 0xfc, 0xe9, 0xdd");
                }
            }
            public static FailureDefinitionId StairsGenericFailure {
                get {
                    // StairsGenericFailure and StairsGenericTransformFailure below are separate
                    // ids despite the shared prefix; neither is built from the other, and each
                    // getter holds its own literal.
                    return new FailureDefinitionId("0x4cfd012f, 0x7245, 0x495c, 0xbb, 0x97, 0x2b, 0x57, 0xa2, 0xa, 0xda, 0x6b");
                }
            }
            public static FailureDefinitionId StairsGenericTransformFailure {
                get {
                    return new FailureDefinitionId("0x414551a2, 0x19d5, 0x4662, 0xb9, 0xf9, 0xa5, 0xeb, 0xff, 0x5, 0xa5, 0x2a");
                }
            }
            public static FailureDefinitionId StairsIllegalDesiredNumRisers {
                get {
                    return new FailureDefinitionId("0xd7d5336c, 0x3a55, 0x49c4, 0xb0, 0xc8, 0x37, 0x8b, 0x1c, 0x77, 0x25, 0xd3");
                }
            }
            public static FailureDefinitionId StairsOnlySingleBoundaryHasRiserWithBothEndsOnBoundaryFailure {
                get {
                    // One of the later fields is written with a single digit; as with every entry,
                    // the string goes to the constructor as written and is never normalised in
                    // this code.
                    return new FailureDefinitionId("0x4bda1de7, 0x22e8, 0x4705, 0x9b, 0xd5, 0x78, 0x22, 0x4, 0xae, 0xbd, 0xc5");
                }
            }
            public static FailureDefinitionId StairsOtherThan2IntsByRiserAndBoundaryFailure {
                get {
                    return new FailureDefinitionId("0xaf28b891, 0x9c99, 0x43f3, 0xab, 0xdd, 0x42, 0xf5, 0xb5, 0x5c, 0x28, 0x8a");
                }
            }
            public static FailureDefinitionId StairsPathPositionResetWarning {
                get {
                    return new FailureDefinitionId("0xf866255e, 0x3925, 0x4a20, 0x9e, 0x5f, 0xf, 0x63, 0x4b, 0x47, 0x9e, 0x20");
                }
            }
            public static FailureDefinitionId StairsRunRunJoinNotAllowedFailure {
                get {
                    return new FailureDefinitionId("0x782c5177, 0xcb5d, 0x4d0d, 0x8d, 0x64, 0x72, 0x49, 0x3e, 0xbe, 0x57, 0x2b");
                }
            }
            public static FailureDefinitionId StairsStartHigherThanEnd {
                get {
                    return new FailureDefinitionId("0x8ef4f126, 0xb7f9, 0x4d53, 0xa9, 0x84, 0xd9, 0xba, 0x47, 0x77, 0x77, 0xfd");
                }
            }
            public static FailureDefinitionId StairsStringerCannotBeCreated {
                get {
                    return new FailureDefinitionId("0xec6972e5, 0x3f54, 0x4689, 0xbf, 0x41, 0x58, 0xaf, 0xc4, 0x61, 0x89, 0x78");
                }
            }
            public static FailureDefinitionId StairsSubElementsNotConnectedWarning {
                get {
                    return new FailureDefinitionId("0x3cb50fb0, 0x840c, 0x4ea9, 0xb0, 0x6f, 0xe2, 0xc1, 0xab, 0x52, 0x4d, 0xa8");
                }
            }
            public static FailureDefinitionId StairsSupportOverlapFailure {
                get {
                    return new FailureDefinitionId("0x988f33cc, 0x93ab, 0x47f4, 0x95, 0xa, 0x13, 0xe9, 0x83, 0x5f, 0xf2, 0x8d");
                }
            }
            public static FailureDefinitionId StairsSupportTooShort {
                get {
                    return new FailureDefinitionId("0x69367e37, 0xc231, 0x4c7a, 0x9b, 0x7e, 0xc4, 0x3, 0x81, 0x6a, 0x8d, 0xa3");
                }
            }
            public static FailureDefinitionId StairsTopEndExceedsOrNotReachWarning {
                get {
                    // The first field of this literal has one digit fewer than in most literals of
                    // this class; keep it as written instead of padding it to match its
                    // neighbours.
                    return new FailureDefinitionId("0x57af793, 0x26e5, 0x4556, 0xbc, 0x69, 0x91, 0xd6, 0x7e, 0x8a, 0x6f, 0xd2");
                }
            }
            public static FailureDefinitionId StairsTopLowerThanBaseFailure {
                get {
                    return new FailureDefinitionId("0xd3f23217, 0x5ab6, 0x4070, 0xab, 0x2, 0x17, 0xd5, 0xf3, 0xd, 0x75, 0xa2");
                }
            }
            public static FailureDefinitionId StairsWinderGenLayoutFailure {
                get {
                    return new FailureDefinitionId("0x24bacf93, 0x96e6, 0x497a, 0xa9, 0x1c, 0xcc, 0x4c, 0x81, 0x20, 0x9a, 0x5b");
                }
            }
            public static FailureDefinitionId StairsWinderInvalidParamsFailure {
                get {
                    return new FailureDefinitionId("0xf89e2498, 0x2458, 0x4af7, 0x96, 0x35, 0x41, 0xae, 0x68, 0x29, 0x88, 0xe3");
                }
            }
            public static FailureDefinitionId StairsZeroDesiredRisers {
                get {
                    // StairsZeroDesiredRisers and StairsIllegalDesiredNumRisers sit apart only
                    // because of name order; nothing in this code relates the two ids beyond their
                    // placement in the same class.
                    return new FailureDefinitionId("0xebc3a5a1, 0x2da5, 0x4737, 0xa4, 0x9d, 0x5e, 0xa4, 0x1f, 0x9c, 0xf9, 0x6d");
                }
            }
            public static FailureDefinitionId StringerCurveTooShort {
                get {
                    return new FailureDefinitionId("0xa0008fc9, 0x9b7e, 0x43d2, 0x83, 0xcd, 0x4e, 0x59, 0x9c, 0xe2, 0xef, 0x6f");
                }
            }
            public static FailureDefinitionId StringerCurvesNotSplitStairs {
                get {
                    return new FailureDefinitionId("0x1810be51, 0x86a6, 0x44e0, 0x89, 0x2c, 0x36, 0x28, 0x2c, 0xb0, 0x08, 0x99");
                }
            }
            public static FailureDefinitionId TooShortCurveDowngradeGeometry {
                get {
                    return new FailureDefinitionId("0x20d0d9cd, 0x45f1, 0x4b34, 0x94, 0x3c, 0x92, 0x34, 0x35, 0x18, 0x57, 0x34");
                }
            }
            public static FailureDefinitionId TreadDepthBelowMin {
                get {
                    return new FailureDefinitionId("0x56c84087, 0xeb8c, 0x4f5f, 0xb2, 0xbe, 0xd3, 0x21, 0xc2, 0xf0, 0xdc, 0x1c");
                }
            }
            public static FailureDefinitionId TreadDepthFailsEq {
                get {
                    return new FailureDefinitionId("0x63a74b48, 0x8501, 0x4e5b, 0x8e, 0x7e, 0xd0, 0x49, 0x56, 0x42, 0x60, 0x77");
                }
            }
            public static FailureDefinitionId TreadDepthTooBigFailure {
                get {
                    // This literal is uppercase as well; casing varies from property to property
                    // here, with no pattern that code could rely on.
                    return new FailureDefinitionId("0xE9675262, 0x0441, 0x45F7, 0xBB, 0x4F, 0xA9, 0x03, 0x01, 0x8F, 0x16, 0x6B");
                }
            }
            public static FailureDefinitionId TreadFrontProfileInvalid {
                get {
                    return new FailureDefinitionId("0xace893b2, 0x42a4, 0x4619, 0x83, 0xe2, 0x27, 0xc9, 0xc0, 0x94, 0xcb, 0xca");
                }
            }
            public static FailureDefinitionId UnexpectedCurveIntersectionFailure {
                get {
                    return new FailureDefinitionId("0xf61eed32, 0x827a, 0x46e0, 0xaa, 0xb3, 0x61, 0xb8, 0x65, 0xf5, 0x3e, 0x84");
                }
            }
            public static FailureDefinitionId WinderFilletRadiusTooLargeFailure {
                get {
                    return new FailureDefinitionId("0x55157b06, 0x8275, 0x4286, 0xa7, 0xa6, 0xdf, 0x9a, 0x10, 0x22, 0x34, 0xce");
                }
            }
            /// <summary>
            /// WinderFirstLeg..., WinderSecondLeg... and WinderThirdLeg... properties are spread
            /// through the class by name order rather than kept together; each returns an id from
            /// its own literal.
            /// </summary>
            public static FailureDefinitionId WinderFirstLegTooShortOrRunWidthTooGreatFailure {
                get {
                    return new FailureDefinitionId("0x4e6f90bd, 0x5957, 0x482b, 0xbb, 0x5b, 0xe5, 0xc, 0xc8, 0xdd, 0x7f, 0x78");
                }
            }
            public static FailureDefinitionId WinderGenericError {
                get {
                    return new FailureDefinitionId("0xcb43c94d, 0xbc23, 0x4ec1, 0x98, 0x2c, 0x84, 0xf6, 0x37, 0xea, 0xf3, 0x4");
                }
            }
            public static FailureDefinitionId WinderLegIsTooShortFailure {
                get {
                    return new FailureDefinitionId("0xafeddd42, 0x6efe, 0x4d3c, 0xa4, 0xf9, 0xd, 0xb0, 0xfc, 0xd3, 0xf6, 0x1a");
                }
            }
            public static FailureDefinitionId WinderLegTooShortOrRunWidthTooGreatFailure {
                get {
                    return new FailureDefinitionId("0xe18d735b, 0x54e7, 0x48ac, 0x87, 0x22, 0xc3, 0x42, 0x7a, 0x8a, 0x64, 0xa1");
                }
            }
            public static FailureDefinitionId WinderLegsAngleTooGreatOrRunWidthTooSmallFailure {
                get {
                    return new FailureDefinitionId("0x1dcf4b0c, 0x711d, 0x4366, 0xb1, 0xed, 0xa6, 0x1d, 0xec, 0xe0, 0x62, 0x41");
                }
            }
            public static FailureDefinitionId WinderMinWidthTooLargeFailure {
                get {
                    return new FailureDefinitionId("0xeb8285f0, 0x686c, 0x4422, 0xba, 0x27, 0x68, 0x6a, 0x7d, 0xf4, 0xf9, 0xc8");
                }
            }
            public static FailureDefinitionId WinderMinWidthTooLargeForParallelTreadsFailure {
                get {
                    return new FailureDefinitionId("0xaf5806cf, 0xc15b, 0x46a6, 0x8a, 0x74, 0xc, 0x4c, 0x47, 0x1, 0x4f, 0x47");
                }
            }
            public static FailureDefinitionId WinderParallelLegsFailure {
                get {
                    return new FailureDefinitionId("0x48739290, 0x34fc, 0x4222, 0x84, 0xb5, 0xe8, 0x2a, 0xfe, 0xd8, 0xcb, 0x8d");
                }
            }
            public static FailureDefinitionId WinderParallelTreadsNumberFailure {
                get {
                    return new FailureDefinitionId("0x9bb4c351, 0xcf20, 0x4b5a, 0xae, 0xd0, 0x37, 0x6, 0x52, 0x82, 0x9f, 0xfb");
                }
            }
            public static FailureDefinitionId WinderRunCreationFailure {
                get {
                    // Uppercase literal again, matching the style of TreadDepthTooBigFailure and
                    // SpiralRunRadiusTooSmallFailure rather than that of its lowercase neighbours.
                    return new FailureDefinitionId("0x8DDCB5CB, 0xC65B, 0x4CD7, 0x8C, 0xEE, 0x2A, 0xA2, 0xEC, 0xE0, 0x25, 0xCA");
                }
            }
            public static FailureDefinitionId WinderRunInsideMinTreadDepthFailure {
                get {
                    return new FailureDefinitionId("0x79364b5e, 0x9868, 0x4d33, 0xb3, 0x89, 0xf9, 0xdf, 0x69, 0x76, 0x66, 0x43");
                }
            }
            public static FailureDefinitionId WinderRunInsideWalklineOffsetFailure {
                get {
                    return new FailureDefinitionId("0x805ece36, 0xfdd5, 0x4b9e, 0xbd, 0x84, 0x8, 0xbe, 0x34, 0x84, 0x7, 0x9d");
                }
            }
            public static FailureDefinitionId WinderRunWidthLessThan2TimesMinWidthFailure {
                get {
                    // This property and WinderRunWidthLessThanWalkLineOffsetFailure below differ
                    // only after "LessThan"; the digit 2 sorts before W, which fixes their order.
                    return new FailureDefinitionId("0x1fb1778d, 0x7bf8, 0x4bd5, 0xb3, 0xe4, 0xe6, 0x1d, 0x29, 0xc6, 0x5d, 0xdf");
                }
            }
            public static FailureDefinitionId WinderRunWidthLessThanWalkLineOffsetFailure {
                get {
                    return new FailureDefinitionId("0xb27574cf, 0xe8b7, 0x4457, 0xbd, 0x3e, 0x39, 0x84, 0xb, 0xc3, 0x84, 0xcb");
                }
            }
            public static FailureDefinitionId WinderRunWidthOrMinWidthOrTooGreatParallelTreadsFailure {
                get {
                    return new FailureDefinitionId("0xb8327fed, 0x9a20, 0x4c09, 0x8f, 0x66, 0x78, 0xad, 0x3a, 0xa5, 0xf, 0xc6");
                }
            }
            public static FailureDefinitionId WinderRunWidthOrMinWidthOrTooShortFailure {
                get {
                    return new FailureDefinitionId("0x103bdb65, 0xb4ab, 0x4b26, 0x9d, 0x1e, 0x53, 0x79, 0x29, 0x2f, 0x6d, 0x1a");
                }
            }
            public static FailureDefinitionId WinderSecondLegTooShortOrRunwidthTooGreatFailure {
                get {
                    return new FailureDefinitionId("0xf8a7eb52, 0x412f, 0x460a, 0x85, 0x99, 0xf2, 0x16, 0x8f, 0xa, 0x7, 0xda");
                }
            }
            public static FailureDefinitionId WinderStraightStepsNumberFailure {
                get {
                    return new FailureDefinitionId("0x5776bd58, 0xe5c9, 0x49f5, 0x93, 0xed, 0x32, 0x34, 0x1f, 0xfa, 0xde, 0x89");
                }
            }
            public static FailureDefinitionId WinderThirdLegTooShortOrRunWidthTooGreatFailure {
                get {
                    return new FailureDefinitionId("0xd61d761b, 0x403a, 0x4097, 0x91, 0xfd, 0x73, 0x21, 0x83, 0x3a, 0xb7, 0x9c");
                }
            }
            public static FailureDefinitionId WinderTooManyEndParallelTreadsOrRunWidthFailure {
                get {
                    return new FailureDefinitionId("0x4eb2701e, 0x5a6a, 0x4d7a, 0x90, 0x2a, 0x43, 0xd6, 0x17, 0xc3, 0xc1, 0x14");
                }
            }
            public static FailureDefinitionId WinderTooManyParallelTreadsAtEndFailure {
                get {
                    // The ...AtEndFailure and ...AtHeadFailure variants sit next to each other in
                    // name order; each is built from its own literal and neither refers to the
                    // other.
                    return new FailureDefinitionId("0x3127917a, 0xa674, 0x488a, 0xbf, 0x56, 0x5e, 0x87, 0x94, 0xe3, 0xc4, 0xd9");
                }
            }
            public static FailureDefinitionId WinderTooManyParallelTreadsAtHeadFailure {
                get {
                    return new FailureDefinitionId("0xab1c50f7, 0xc106, 0x48f9, 0xa5, 0x12, 0xec, 0x8f, 0xa4, 0xc3, 0x26, 0xff");
                }
            }
            public static FailureDefinitionId WinderTooManyStartParallelTreadsOrRunWidthFailure {
                get {
                    // Last property of StairRampFailures in name order; a new name that sorts
                    // after this one goes below it, before the closing brace.
                    return new FailureDefinitionId("0x15211473, 0x7a5d, 0x4e79, 0x9f, 0xe2, 0x9c, 0x20, 0xe0, 0x13, 0xbf, 0xfc");
                }
            }
        }
        /// <summary>
        /// StructuralAssetFailures isn't partial, so its single property here is its whole content;
        /// another declaration of this class would fail to compile unless every declaration were
        /// marked partial.
        /// </summary>
        public static class StructuralAssetFailures {
            public static FailureDefinitionId StructuralMaterialAssetInvalid {
                get {
                    return new FailureDefinitionId("0x8af8bdee, 0xbdc3, 0x44fd, 0x8d, 0x7b, 0x99, 0xdf, 0xff, 0x81, 0x94, 0xb9");
                }
            }
        }
        /// <summary>
        /// SweepFailures isn't partial either and holds five properties, all getters that allocate
        /// a new id per read.
        /// </summary>
        public static class SweepFailures {
            public static FailureDefinitionId CannotDrawSweep {
                get {
                    return new FailureDefinitionId("0xd3123784, 0x971a, 0x4f84, 0xa0, 0x46, 0x70, 0xf0, 0x87, 0x53, 0x27, 0x4d");
                }
            }
            public static FailureDefinitionId ComplexPathWithComplexProfile {
                get {
                    return new FailureDefinitionId("0xa2d22556, 0xce03, 0x4197, 0xa5, 0x96, 0xf0, 0x11, 0x51, 0xe0, 0xe6, 0xde");
                }
            }
            public static FailureDefinitionId ProfileLoopEmpty {
                get {
                    return new FailureDefinitionId("0x524b9ea2, 0x604d, 0x4414, 0xbc, 0x61, 0x98, 0xaf, 0xfc, 0x44, 0xc7, 0xc5");
                }
            }
            public static FailureDefinitionId SweepFailed {
                get {
                    return new FailureDefinitionId("0x8a602671, 0xf1dc, 0x4f3c, 0xb7, 0x7c, 0x56, 0xc2, 0x0a, 0x10, 0xd2, 0xe8");
                }
            }
            /// <summary>
            /// SweepFailed and SweepFailedError differ only by a suffix, yet each has its own
            /// literal, so they produce separate ids.
            /// </summary>
            public static FailureDefinitionId SweepFailedError {
                get {
                    return new FailureDefinitionId("0xacc6c80b, 0x68bf, 0x4aff, 0xab, 0x61, 0x66, 0x60, 0xef, 0x18, 0x23, 0xf0");
                }
            }
        }
        /// <summary>
        /// SweptBlendFailures holds a single property and is a class of its own, so its member is
        /// reached through a path separate from SweepFailures.
        /// </summary>
        public static class SweptBlendFailures {
            public static FailureDefinitionId CannotDrawSweptblend {
                get {
                    return new FailureDefinitionId("0x1f7fcbca, 0xe342, 0x4c12, 0xaa, 0x56, 0xf8, 0x45, 0xd9, 0x5c, 0x72, 0x77");
                }
            }
        }
        /// <summary>
        /// SystemNavigatorFailures, with two properties, sorts before SystemsFailures because N
        /// ranks before s in ordinal order.
        /// </summary>
        public static class SystemNavigatorFailures {
            public static FailureDefinitionId CannottFindCorrectTreeNode {
                get {
                    return new FailureDefinitionId("0x7f43b05f, 0xd1b1, 0x42a6, 0xbc, 0x6b, 0x3d, 0x23, 0xff, 0xff, 0x2, 0x73");
                }
            }
            public static FailureDefinitionId MultipleSelectNumberIsWrong {
                get {
                    return new FailureDefinitionId("0x694befd4, 0xb0a7, 0x489e, 0x83, 0x15, 0x62, 0xd0, 0xaf, 0xa0, 0x1e, 0x79");
                }
            }
        }
        /// <summary>
        /// SystemsFailures, not partial, follows the same pattern: each of its properties
        /// constructs a new FailureDefinitionId from its own literal on every read.
        /// </summary>
        public static class SystemsFailures {
            public static FailureDefinitionId AddingOtherConnectedMembersToSystem {
                get {
                    // Some fields in this literal have fewer digits than their counterparts in
                    // other entries; keep them as written.
                    return new FailureDefinitionId("0x6288b2e5, 0xd276, 0x4c37, 0x93, 0x7, 0xa4, 0xdb, 0xff, 0xc7, 0x3a, 0x89");
                }
            }
            public static FailureDefinitionId CreatePartsWithInvalidService {
                get {
                    return new FailureDefinitionId("0x793e1ebd, 0x904e, 0x4961, 0xa5, 0x5d, 0x24, 0xa9, 0xd, 0x1c, 0x7c, 0x13");
                }
            }
            public static FailureDefinitionId CreatePartsWithInvalidSystem {
                get {
                    return new FailureDefinitionId("0x16d276b0, 0xa635, 0x4278, 0x84, 0x20, 0x60, 0x32, 0x73, 0xa1, 0xe2, 0x74");
                }
            }
            public static FailureDefinitionId CreatePartsWithoutDabasebase {
                get {
                    return new FailureDefinitionId("0xe89b2cad, 0x27fb, 0x470b, 0xbc, 0xc, 0xd7, 0xaf, 0xd0, 0xc7, 0xff, 0x98");
                }
            }
            public static FailureDefinitionId DefaultSystemOver50Elems {
                get {
                    // The second field here has three digits where most literals in this class use
                    // four; don't pad it.
                    return new FailureDefinitionId("0x167ea191, 0x321, 0x42bf, 0xa9, 0x2d, 0x45, 0xff, 0xaf, 0x83, 0xf1, 0xb9");
                }
            }
            public static FailureDefinitionId ElementsBelongToOtherSystem {
                get {
                    return new FailureDefinitionId("0x47e8cef0, 0xd6dd, 0x4c5c, 0x87, 0xc1, 0xe3, 0xda, 0x6e, 0x62, 0x78, 0x7d");
                }
            }
            public static FailureDefinitionId FamilyDoesntMatchSystemProperties {
                get {
                    return new FailureDefinitionId("0x7524f854, 0x2853, 0x4b41, 0x99, 0x29, 0xd5, 0x51, 0xa7, 0xd8, 0x31, 0x9e");
                }
            }
            public static FailureDefinitionId FamilyDoesntMatchSystemPropertiesWasDisconnected {
                get {
                    // Both a shortened middle field and a single-digit last field appear in this
                    // literal; copy it character for character if it is ever moved.
                    return new FailureDefinitionId("0x4311dac4, 0x1bc, 0x4601, 0xb0, 0xf1, 0xf9, 0x2e, 0x7b, 0x8d, 0xae, 0x1");
                }
            }
            public static FailureDefinitionId MismatchSystemType {
                get {
                    return new FailureDefinitionId("0x645ac83a, 0x781f, 0x42db, 0x97, 0x1a, 0x62, 0x50, 0x9a, 0x71, 0x9c, 0xbc");
                }
            }
            public static FailureDefinitionId PastePartsWithInvalidService {
                get {
                    return new FailureDefinitionId("0x3ddf09e4, 0x214b, 0x481b, 0x9d, 0x6, 0x39, 0x5e, 0x6a, 0x39, 0xf5, 0x3a");
                }
            }
            public static FailureDefinitionId SelectedElementsArePartOfOtherSystem {
                get {
                    return new FailureDefinitionId("0xc8ab1ca1, 0xb565, 0x45f2, 0x87, 0xa1, 0xa2, 0xa2, 0x4f, 0xc6, 0x85, 0x88");
                }
            }
        }
        /// <summary>
        /// TagFailures pairs several base names with a Warn-suffixed variant; each variant is a
        /// separate property with its own literal, and nothing here links the two members of a
        /// pair.
        /// </summary>
        public static class TagFailures {
            public static FailureDefinitionId CannotCopyTag {
                get {
                    return new FailureDefinitionId("0x3352761c, 0xbfcb, 0x49c0, 0x9c, 0x44, 0xe7, 0xfd, 0x9b, 0xbb, 0xa3, 0x1b");
                }
            }
            public static FailureDefinitionId CannotCopyTagWarn {
                get {
                    return new FailureDefinitionId("0x74be7b1f, 0x275e, 0x4e03, 0x81, 0x64, 0x58, 0x8f, 0x34, 0x92, 0x4c, 0x22");
                }
            }
            public static FailureDefinitionId CannotPasteOrphanTags {
                get {
                    return new FailureDefinitionId("0x153e7ba3, 0x7b84, 0x4d88, 0x8c, 0x65, 0xf7, 0xf5, 0x3e, 0x4e, 0x5a, 0x38");
                }
            }
            public static FailureDefinitionId CannotPasteOrphanTagsWarn {
                get {
                    return new FailureDefinitionId("0x83bae37e, 0x2066, 0x45fb, 0x88, 0x96, 0x9e, 0xbc, 0x37, 0x66, 0xfb, 0x5a");
                }
            }
            public static FailureDefinitionId CannotPasteTag {
                get {
                    return new FailureDefinitionId("0xf305d913, 0x9072, 0x4a1b, 0x84, 0x85, 0x98, 0x3a, 0x9e, 0xe7, 0xc7, 0x27");
                }
            }
            public static FailureDefinitionId ElementCategoryChangeInvalidatesTag {
                get {
                    return new FailureDefinitionId("0xb0eb77a3, 0x8d5b, 0x44c5, 0xb9, 0x15, 0x0c, 0x95, 0x10, 0xeb, 0x06, 0x95");
                }
            }
            public static FailureDefinitionId ElementCategoryChangeInvalidatesTagUpgrade {
                get {
                    // The Upgrade variant returns an id distinct from
                    // ElementCategoryChangeInvalidatesTag above, because the getters pass
                    // different literals.
                    return new FailureDefinitionId("0x91e50b07, 0x3935, 0x4f30, 0x83, 0x37, 0x26, 0x18, 0xc3, 0x73, 0x52, 0x6a");
                }
            }
            public static FailureDefinitionId MultiCategoryTagFilterParamNotFoundInElement {
                get {
                    return new FailureDefinitionId("0x8d199a09, 0xde36, 0x4ab3, 0xb9, 0xb8, 0xb3, 0x2a, 0xf8, 0x5d, 0x2d, 0x90");
                }
            }
            public static FailureDefinitionId TagsCannotBePlacedInUnlocked3dViews {
                get {
                    return new FailureDefinitionId("0x467489e2, 0x5132, 0x4c6f, 0x87, 0x0c, 0x78, 0x3d, 0x17, 0xbc, 0xa0, 0x1c");
                }
            }
        }
        /// <summary>
        /// TextFailures, not partial, holds exactly two properties, each of which builds a new id
        /// on every read.
        /// </summary>
        public static class TextFailures {
            public static FailureDefinitionId CannotCreateModeltext {
                get {
                    return new FailureDefinitionId("0xb2adfcb6, 0xb6e4, 0x4825, 0xa6, 0x62, 0xa1, 0xe0, 0x22, 0x17, 0x1f, 0xc7");
                }
            }
            public static FailureDefinitionId ModeltextIsEmpty {
                get {
                    return new FailureDefinitionId("0x7eb6289b, 0xe9d9, 0x48be, 0x80, 0xf3, 0x49, 0x47, 0x02, 0x85, 0x23, 0xff");
                }
            }
        }
        /// <summary>
        /// ToggleViewFailures has one property; like the other single-member classes, it exists
        /// only to give that id its own access path.
        /// </summary>
        public static class ToggleViewFailures {
            public static FailureDefinitionId LoseSavedOrientation {
                get {
                    return new FailureDefinitionId("0xd8ea8424, 0xdf87, 0x4c68, 0x9c, 0xb3, 0xed, 0x54, 0xad, 0xd6, 0xd8, 0xcf");
                }
            }
        }
        public static partial class TrussFailures {
            /// <summary>
            /// This is the first property of the partial TrussFailures class, the last nested class
            /// in ordinal order; its entries follow the same getter-only, allocate-per-read pattern
            /// as StairRampFailures.
            /// </summary>
            public static FailureDefinitionId IncorrectWallUsageWithAttachedStruct {
                get {
                    return new FailureDefinitionId("0xefda5735, 0x361b, 0x4b73, 0x9a, 0x3c, 0x96, 0x60, 0x71, 0x04, 0xf9, 0x01");
                }
            }
            public static FailureDefinitionId InvalidWorkplaneForStructuralFraming {
                get {
                    return new FailureDefinitionId("0xe269726d, 0x9c74, 0x45b0, 0xb5, 0xd5, 0xcc, 0x1b, 0x54, 0x23, 0xcc, 0x00");
                }
            }
            public static FailureDefinitionId RemoveTrussSketch {
                get {
                    return new FailureDefinitionId("0xc1828a5f, 0xd008, 0x4998, 0xb2, 0xdb, 0xf0, 0xda, 0x4b, 0x55, 0x79, 0x0b");
                }
            }
            public static FailureDefinitionId TrussBadTransformation {
                get {
                    return new FailureDefinitionId("0x81be3db3, 0x6826, 0x484a, 0x96, 0xe5, 0x12, 0x19, 0xaf, 0xe8, 0xad, 0x9a");
                }
            }
            public static FailureDefinitionId TrussChordUntransformable {
                get {
                    return new FailureDefinitionId("0x98a80ce5, 0x27cc, 0x4be0, 0xbe, 0x42, 0x94, 0x9c, 0x6e, 0x05, 0xa9, 0x4c");
                }
            }
            public static FailureDefinitionId TrussDuplicateEngineeringType {
                get {
                    // Last entry in the last class; a Truss name that sorts after
                    // TrussDuplicateEngineeringType goes below this property.
                    return new FailureDefinitionId("0x52f6b731, 0xeed2, 0x4020, 0x88, 0x29, 0x94, 0x5d, 0x9c, 0xf7, 0x08, 0x9d");
                }
            }
        }
    }
}
