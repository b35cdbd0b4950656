using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        public static partial class CutFailures
        {
            /// <summary>
            /// Identifier for Cannot Cut Geometry error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutGeometry
            {
                // This class is partial, so members may also be declared in other files of
                // BuiltInFailures. Each string must stay unique across all parts, because two
                // properties with one string could not be told apart by a handler.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x551febac, 0xfee3, 0x4705, 0x9e, 0x7a, 0x2a, 0x39, 0x1b, 0xf3, 0x98, 0x01");
                }
            }
            /// <summary>
            /// Identifier for Cannot Cut Geometry Warn warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutGeometryWarn
            {
                // CannotCutGeometry and CannotCutGeometryWarn are separate ids. A handler for
                // geometry cuts has to test both.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x807adcd9, 0xc8be, 0x4986, 0xa6, 0xf, 0xb8, 0xfe, 0x13, 0x1c, 0x29, 0x3c");
                }
            }
            /// <summary>
            /// Identifier for Cannot cut host with instance error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutInstanceOut
            {
                // CannotCutInstanceOut and CannotCutInstanceOutError share a summary but have
                // different strings. Both must be tested to catch either.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x022551af, 0x87e3, 0x46e5, 0xa7, 0x96, 0x61, 0xac, 0xee, 0x1c, 0x42, 0x8e");
                }
            }
            /// <summary>
            /// Identifier for Cannot cut host with instance error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutInstanceOutError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x34a653ae, 0x4577, 0x4bc4, 0xae, 0x55, 0xe2, 0xdf, 0x7f, 0x5c, 0xfa, 0x9c");
                }
            }
            /// <summary>
            /// Identifier for Cannot cut host due to overlapping instance. Try moving the instance or use the Cut Geometry command. error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutInstanceOutGen
            {
                // The three CannotCutInstanceOutGen members (plain, Error and Warn) share one
                // summary and have three different strings.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x18244657, 0x76a2, 0x4a4d, 0xaf, 0x16, 0x48, 0x88, 0x14, 0xd0, 0x00, 0xbd");
                }
            }
            /// <summary>
            /// Identifier for Cannot cut host due to overlapping instance. Try moving the instance or use the Cut Geometry command. error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutInstanceOutGenError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x62f9582a, 0x2459, 0x495d, 0xba, 0x79, 0x23, 0xae, 0x8d, 0x07, 0x53, 0xe1");
                }
            }
            /// <summary>
            /// Identifier for Cannot cut host due to overlapping instance. Try moving the instance or use the Cut Geometry command. error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutInstanceOutGenWarn
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x34e643ce, 0x2d64, 0x4089, 0x96, 0x6d, 0x1e, 0x7f, 0x43, 0x08, 0xc7, 0x05");
                }
            }
            /// <summary>
            /// Identifier for Cannot cut host due to overlapping instance.  Try moving the instance or use the Cut Geometry command.  A reference family may also have an invisible solid with an extrusion length that is too long. error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutInstanceOutWarn
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x82151826, 0xb7b6, 0x4157, 0xb7, 0x69, 0xe1, 0x5e, 0xd6, 0x03, 0x57, 0x46");
                }
            }
            /// <summary>
            /// Identifier for Cannot Cut Joined Element error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutJoinedElement
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xb310b3d3, 0x48eb, 0x4d24, 0xb0, 0x1b, 0x20, 0x44, 0xbe, 0xb9, 0xea, 0x4a");
                }
            }
            /// <summary>
            /// Identifier for Can not cut roof warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutRoof
            {
                // CannotCutRoof and CannotCutRoofError are two separate ids.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x180edf61, 0x393f, 0x4133, 0xa3, 0xff, 0x12, 0xa1, 0xa0, 0x6c, 0xb8, 0xa0");
                }
            }
            /// <summary>
            /// Identifier for Can not cut roof error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotCutRoofError
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x6e83d93f, 0x4943, 0x4ac1, 0x9e, 0x1a, 0x3c, 0x67, 0x27, 0x8e, 0xd1, 0x29");
                }
            }
            /// <summary>
            /// Identifier for Can't cut host with instance error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CantCutHostWithInstance
            {
                // CantCutHostWithInstance has a summary close to the CannotCutInstanceOut members
                // but its own string, so handlers for those do not catch it.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x3c36ca14, 0x67cf, 0x4634, 0xb2, 0xdf, 0xd, 0x4f, 0x8e, 0xd5, 0x8a, 0x53");
                }
            }
            /// <summary>
            /// Identifier for Cut exactly half of an element error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CutExactlyHalf
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x5aa059b9, 0x21d0, 0x4fa3, 0xb7, 0x08, 0x03, 0xa5, 0x21, 0x5f, 0x2c, 0xfc");
                }
            }
            public static Autodesk.Revit.DB.FailureDefinitionId CutoutNotCuttingAnything
            {
                // CutoutNotCuttingAnything and CutoutNotCuttingAnythingDeleteOpening have distinct
                // strings. Matching one does not match the other.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x147d81df, 0x84ad, 0x421f, 0xad, 0x13, 0xae, 0x60, 0x67, 0x83, 0xfd, 0x09");
                }
            }
            public static Autodesk.Revit.DB.FailureDefinitionId CutoutNotCuttingAnythingDeleteOpening
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xabdbd7c1, 0x00c8, 0x47f2, 0xae, 0x8b, 0x24, 0x97, 0x62, 0x7e, 0x4f, 0xf0");
                }
            }
            /// <summary>
            /// Identifier for Dormer Cut Problem error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId DormerCutProblem
            {
                // DormerCutProblem has no error or warning counterpart in this class.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xd92ff51f, 0xc3d2, 0x4c8f, 0xae, 0xee, 0xc2, 0xc6, 0x63, 0x01, 0x75, 0x93");
                }
            }
        }
    }
}
