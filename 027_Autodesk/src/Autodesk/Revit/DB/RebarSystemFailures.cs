/*
 * Defines the rebar-system failure identifiers in RebarSystemFailures. Like BuiltInFailures, this
 * class is declared partial, so other declarations of the same nested class merge with it at
 * compile time. Each getter constructs a FailureDefinitionId from a constant string on every read;
 * nothing is cached and no call order matters. The CannotPlace members come in base-and-Warn
 * pairs, and all members are kept in ordinal name order.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various RebarSystemFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static partial class RebarSystemFailures
        {
            public static FailureDefinitionId AreaReinforcementOutSideOfHost
            {
                get
                {
                    return new FailureDefinitionId("0x9bef6935, 0x92c2, 0x4c0f, 0xb4, 0x45, 0x17, 0x58, 0xa8, 0x3d, 0xe1, 0x91");
                }
            }

            public static FailureDefinitionId AreaReinforcementRegenFail
            {
                get
                {
                    return new FailureDefinitionId("0xfad2e9c3, 0x8642, 0x49b4, 0x89, 0xf1, 0x39, 0x30, 0xd4, 0x35, 0x42, 0x9d");
                }
            }

            public static FailureDefinitionId AreaReinforcementWrongHost
            {
                get
                {
                    return new FailureDefinitionId("0x305b28ea, 0xb734, 0x4b52, 0xaf, 0x6f, 0xb1, 0x6e, 0xf2, 0x1b, 0x4d, 0xc6");
                }
            }

            /// <summary>
            /// AreaReinforcementsCollision follows AreaReinforcementWrongHost because uppercase 'W'
            /// precedes lowercase 's' in ordinal comparison.
            /// </summary>
            public static FailureDefinitionId AreaReinforcementsCollision
            {
                get
                {
                    return new FailureDefinitionId("0xa861fe6d, 0xd84f, 0x48a2, 0xbd, 0xb5, 0x84, 0x5d, 0x43, 0x55, 0xdb, 0x78");
                }
            }

            /// <summary>
            /// BarsTooCloseNumber and BarsTooCloseSpacing differ only in their last word and have
            /// separate literals; BarsTooSparseSpacing is a third, separate member.
            /// </summary>
            public static FailureDefinitionId BarsTooCloseNumber
            {
                get
                {
                    return new FailureDefinitionId("0xdf98d92f, 0xb1c2, 0x4251, 0x98, 0x8d, 0x7e, 0x5a, 0xd2, 0xdd, 0x60, 0x70");
                }
            }

            public static FailureDefinitionId BarsTooCloseSpacing
            {
                get
                {
                    return new FailureDefinitionId("0x7b01496a, 0x2c1d, 0x424e, 0xb2, 0xe4, 0x9d, 0xfd, 0x57, 0x67, 0xfe, 0xee");
                }
            }

            public static FailureDefinitionId BarsTooSparseSpacing
            {
                get
                {
                    return new FailureDefinitionId("0x4d237d65, 0xe0eb, 0x45a6, 0x9f, 0x69, 0x76, 0x9e, 0xf2, 0x03, 0xae, 0xd2");
                }
            }

            /// <summary>
            /// CannotPlaceAreaReinforcement and CannotPlaceAreaReinforcementWarn form one
            /// base-and-Warn pair. The CannotPlaceAreaReininforcement pair that follows is a
            /// second, separate pair with different literals, so matching one spelling does not
            /// match the other.
            /// </summary>
            public static FailureDefinitionId CannotPlaceAreaReinforcement
            {
                get
                {
                    return new FailureDefinitionId("0xff791c55, 0xe66d, 0x494c, 0xba, 0xfa, 0xbc, 0xea, 0x90, 0x38, 0xdb, 0x65");
                }
            }

            public static FailureDefinitionId CannotPlaceAreaReinforcementWarn
            {
                get
                {
                    return new FailureDefinitionId("0x449680d0, 0xbf9f, 0x4eaf, 0x9f, 0x57, 0x05, 0x2e, 0xfc, 0xb1, 0x25, 0x8d");
                }
            }

            /// <summary>
            /// CannotPlaceAreaReininforcement sorts after CannotPlaceAreaReinforcementWarn because
            /// "Reinf" precedes "Reini" at the fifth letter ('f' before 'i').
            /// </summary>
            public static FailureDefinitionId CannotPlaceAreaReininforcement
            {
                get
                {
                    return new FailureDefinitionId("0xa0271e96, 0x9016, 0x4a1f, 0x9b, 0x12, 0x10, 0xd7, 0xb0, 0x32, 0x98, 0x19");
                }
            }

            public static FailureDefinitionId CannotPlaceAreaReininforcementWarn
            {
                get
                {
                    return new FailureDefinitionId("0x337579cd, 0xbb0b, 0x4349, 0x8b, 0x92, 0x5c, 0xc6, 0xf7, 0xa3, 0x2c, 0x7c");
                }
            }

            /// <summary>
            /// CannotPlacePathReinforcement and its Warn variant repeat the area pattern for paths.
            /// They sort after the Area members because 'A' precedes 'P'.
            /// </summary>
            public static FailureDefinitionId CannotPlacePathReinforcement
            {
                get
                {
                    return new FailureDefinitionId("0xab6f48aa, 0xeab1, 0x4463, 0x89, 0xf5, 0xd5, 0x4d, 0x95, 0x18, 0xc1, 0x71");
                }
            }

            public static FailureDefinitionId CannotPlacePathReinforcementWarn
            {
                get
                {
                    return new FailureDefinitionId("0xf8e49e66, 0xcbf2, 0x4471, 0x97, 0x25, 0x77, 0x2e, 0x4c, 0xdb, 0xb0, 0x33");
                }
            }

            /// <summary>
            /// CannotPlacePathReininforcement and CannotPlacePathReininforcementWarn are a second
            /// path pair, with their own literals distinct from the pair above.
            /// </summary>
            public static FailureDefinitionId CannotPlacePathReininforcement
            {
                get
                {
                    return new FailureDefinitionId("0x366bcb40, 0xee2d, 0x428c, 0xab, 0x21, 0x6d, 0x90, 0x63, 0x42, 0x0f, 0x8b");
                }
            }

            public static FailureDefinitionId CannotPlacePathReininforcementWarn
            {
                get
                {
                    return new FailureDefinitionId("0xe8452a19, 0xbf71, 0x46f8, 0x87, 0x88, 0xc7, 0x82, 0x05, 0xb7, 0x45, 0x23");
                }
            }

            /// <summary>
            /// DPartReinfDeletedEditDivision precedes DPartReinforcementDeleted because, after the
            /// shared "DPartReinf" prefix, uppercase 'D' sorts before 'o'.
            /// </summary>
            public static FailureDefinitionId DPartReinfDeletedEditDivision
            {
                get
                {
                    return new FailureDefinitionId("0x5731dc,   0x7648, 0x42ed, 0xba,  0x5, 0xe2, 0x4d, 0x84,  0xa, 0x45, 0x2e");
                }
            }

            public static FailureDefinitionId DPartReinforcementDeleted
            {
                get
                {
                    return new FailureDefinitionId("0xd6b2b288, 0x811b, 0x42b3, 0xa4, 0xdb, 0x8a, 0x29, 0xbb, 0xba, 0x4b, 0x7d");
                }
            }

            /// <summary>
            /// HostFlagAreaOff closes the list, after the DPart members, since 'H' follows 'D'.
            /// </summary>
            public static FailureDefinitionId HostFlagAreaOff
            {
                get
                {
                    return new FailureDefinitionId("0x22300216, 0x80b9, 0x4326, 0xb9, 0x3a, 0x30, 0x1b, 0xff, 0x6c, 0xad, 0x41");
                }
            }
        }
    }
}
