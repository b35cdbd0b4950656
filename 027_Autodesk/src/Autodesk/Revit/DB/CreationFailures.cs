using System;
using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        public static partial class CreationFailures
        {
            /// <summary>
            /// Identifier for the Cannot Create Opening Rectangular Arc Wall warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateOpeningRectangularArcWall
            {
                // Every property in this class reads the same way. The getter builds a new
                // FailureDefinitionId on each call, so two reads of one property are never the
                // same object reference. Compare ids by value, never by reference equality.
                get
                {
                    // The string holds eleven comma-separated hex fields and is the whole identity
                    // of this failure. Changing any digit gives an id that matches nothing the
                    // host reports, so these literals must stay exactly as written.
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xc9bb4aab, 0xfa19, 0x48e7, 0x89, 0x84, 0xe0, 0xf7, 0x2c, 0x57, 0x8d, 0xc8");
                }
            }
            /// <summary>
            /// Identifier for the CannotCreateReveal error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateReveal
            {
                // CannotCreateReveal, CannotCreateRevealError and CannotCreateRevealWarn each
                // carry their own string. A handler that checks only one of them will not react to
                // the other two.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xe2b9b701, 0xd653, 0x443f, 0xab, 0x17, 0xf6, 0x76, 0x1a, 0xfd, 0x7e, 0xa5");
                }
            }
            /// <summary>
            /// Identifier for the CannotCreateRevealError error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateRevealError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x1c305a05, 0x6043, 0x421a, 0xb8, 0xe3, 0xe7, 0x60, 0xb7, 0xd2, 0xba, 0x26");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Create Reveal Integral error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateRevealIntegral
            {
                // The Integral group also has three separate ids: plain, Error and Warn. Check
                // each variant a handler is meant to cover.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xc009bad8, 0xda27, 0x446f, 0xb8, 0x67, 0xd2, 0x4f, 0x65, 0x64, 0xc9, 0x1f");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Create Reveal Integral Error error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateRevealIntegralError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xbe0b4471, 0xe7f9, 0x498c, 0x96, 0x27, 0x15, 0x1b, 0x35, 0xbf, 0xe6, 0xb8");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Create Reveal Integral Warning warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateRevealIntegralWarn
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x30604429, 0xfd0d, 0x4426, 0xbe, 0xde, 0x2a, 0x80, 0xb4, 0x4f, 0x5c, 0x8f");
                }
            }
            /// <summary>
            /// Identifier for the CannotCreateRevealWarning warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateRevealWarn
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xeb89b4da, 0xb7f6, 0x4097, 0x97, 0x1b, 0x12, 0xc0, 0xc9, 0x46, 0xed, 0xa9");
                }
            }
            /// <summary>
            /// Identifier for the CannotCreateSlabEdge error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateSlabEdge
            {
                // The three slab edge ids share a name stem but not a value. Each string is
                // distinct, so matching one does not match the others.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xc911adba, 0x5f57, 0x49d8, 0x80, 0x17, 0x54, 0x18, 0xd1, 0x6e, 0xf9, 0x84");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Create Slab Edge Error error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateSlabEdgeError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x0f0760d3, 0xab86, 0x4ef5, 0xa8, 0x09, 0x79, 0x11, 0xbe, 0xbf, 0x5c, 0x54");
                }
            }
            /// <summary>
            /// Identifier for the Cannont Create Slab Edge warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateSlabEdgeWarn
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xf06b33e9, 0x6d70, 0x426c, 0xa1, 0xc4, 0xb8, 0x77, 0xfb, 0x02, 0xa3, 0x27");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Create System Panel error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateSystemPanel
            {
                // The panel-related ids in CurtainGridFamilyFailures use other strings, so
                // matching CannotCreateSystemPanel does not catch them.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x009137dd, 0x7d64, 0x4df0, 0x87, 0xde, 0xe1, 0xab, 0x69, 0x13, 0x84, 0x14");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Create This% error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCreateThis
            {
                // CannotCreateThis has no Error or Warn sibling in this class. Its single string
                // is the only one to match.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x84672784, 0x4239, 0x4d80, 0xab, 0xa3, 0x7b, 0xd7, 0x41, 0x56, 0xff, 0x46");
                }
            }
            /// <summary>
            /// Identifier for the CannotDrawProfileRoof error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotDrawProfileRoof
            {
                // Four roof ids sit close together here: CannotDrawProfileRoof, CannotDrawRoof,
                // CannotDrawRoofError and CannotDrawRoofWall. None shares a string with another.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xe2bf7733, 0xbc0f, 0x497c, 0xa0, 0x9e, 0xc8, 0xda, 0xb3, 0x37, 0xf4, 0xfb");
                }
            }
            /// <summary>
            /// Identifier for the CannotDrawRoof warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotDrawRoof
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x0975a7bb, 0xbd42, 0x4972, 0x9b, 0xe2, 0x75, 0x86, 0x00, 0x1c, 0x68, 0xa9");
                }
            }
            /// <summary>
            /// Identifier for the CannotDrawRoofError error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotDrawRoofError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x65c52346, 0xb85d, 0x4bfb, 0xad, 0xbf, 0xb0, 0x83, 0x8c, 0x9e, 0x86, 0x70");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Draw Roof External Edge Void Attached to Wall error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotDrawRoofWall
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x7b75ca44, 0xd59f, 0x449d, 0x92, 0x5b, 0x65, 0x0c, 0xfe, 0xd8, 0x04, 0xa2");
                }
            }
            /// <summary>
            /// Identifier for the CannotDrawWalls warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotDrawWalls
            {
                // CannotDrawWalls and CannotDrawWallsError are separate failures by id, even
                // though their names share a stem.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x9a545097, 0xeb0b, 0x431c, 0x99, 0xb8, 0xc3, 0xd0, 0x87, 0x74, 0xba, 0x62");
                }
            }
            /// <summary>
            /// Identifier for the CannotDrawWallsError error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotDrawWallsError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xeafffb69, 0xbdac, 0x4f83, 0xad, 0x08, 0xa7, 0xac, 0xd8, 0x6e, 0x9f, 0x69");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Make Roof From Vertical Face error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotMakeRoofFromVerticalFace
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xdd631574, 0x5212, 0x4fb0, 0x86, 0x7c, 0xd6, 0x3f, 0x82, 0x33, 0x54, 0x9c");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Make Roof From Vertical Face error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotMakeRoofFromVerticalFaceError
            {
                // This summary reads the same as the one for CannotMakeRoofFromVerticalFace, yet
                // the string differs. The host treats the two as different failures, so each must
                // be matched on its own.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x0966f1c5, 0x6f11, 0x49ec, 0xa6, 0xb9, 0x06, 0xd0, 0x91, 0x35, 0xfd, 0xb9");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Make Surface error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotMakeSurface
            {
                // Surface creation has three ids: CannotMakeSurface, CannotMakeSurfaceError and
                // CannotMakeSurfaceWarn. Each is its own string.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xe312c6d7, 0xa86f, 0x4df0, 0x80, 0xe1, 0xd1, 0x08, 0x6f, 0xbe, 0x89, 0xc5");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Make Surface Error error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotMakeSurfaceError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x469f8031, 0x888d, 0x4ef6, 0xb2, 0x63, 0xd6, 0x99, 0xd1, 0x32, 0xa7, 0xa4");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Make Surface Warning warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotMakeSurfaceWarn
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x496c6b96, 0xee5f, 0x49d9, 0xa4, 0x63, 0x8a, 0xbb, 0x5d, 0xbb, 0x96, 0xaf");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Make Wall error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotMakeWall
            {
                // CannotMakeWall and CannotUpdateWall both concern walls, but they share no
                // string. A handler for one ignores the other.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x1e97f23d, 0xbc47, 0x4fb2, 0x83, 0x28, 0xcc, 0xc0, 0xb9, 0x3a, 0xfa, 0x4b");
                }
            }
            /// <summary>
            /// Identifier for the Cannot Update Wall% error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotUpdateWall
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xd5e0f5f5, 0xc202, 0x4449, 0x88, 0xcf, 0x38, 0x80, 0x34, 0x9d, 0x56, 0xbc");
                }
            }
            /// <summary>
            /// Identifier for the SwitchFromLegendBeforeCreateSimilar error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId SwitchFromLegendBeforeCreateSimilar
            {
                // The id depends only on the literal string, not on the class that holds it.
                // Moving this property elsewhere would keep its value but change the name callers
                // use.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x0d97b35d, 0x0ef9, 0x4817, 0x89, 0xcd, 0x4c, 0x40, 0x67, 0xf7, 0x42, 0xa5");
                }
            }
        }
    }
}
