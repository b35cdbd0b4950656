/*
 * Gathers the rebar-shape failure identifiers in RebarShapeFailures as static properties with
 * getters only. Each read builds a new FailureDefinitionId from a constant string. The class keeps
 * no fields, so reads do not affect one another and no call order is required. The names cluster
 * by prefix (Circle, Curve, Curves, Dimension, Multi) and are kept in ordinal, case-sensitive
 * order, so uppercase letters sort before lowercase ones.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various RebarShapeFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class RebarShapeFailures
        {
            /// <summary>
            /// CircleMultiPlanarShape and CircleUnbounded open the list; 'M' precedes 'U', so the
            /// multi-planar member comes first.
            /// </summary>
            public static FailureDefinitionId CircleMultiPlanarShape
            {
                get
                {
                    return new FailureDefinitionId("0xd5ddf6d6, 0x6135, 0x4386, 0xb0, 0x1d, 0xd8, 0x6f, 0x76, 0xea, 0xd4, 0x97");
                }
            }

            public static FailureDefinitionId CircleUnbounded
            {
                get
                {
                    return new FailureDefinitionId("0x70a22cbb, 0x3c06, 0x4820, 0x8b, 0x9f, 0xf1, 0x72, 0xab, 0xf7, 0xf0, 0x11");
                }
            }

            /// <summary>
            /// CurveOverconstrained and CurveUnderconstrained form an over/under pair with distinct
            /// literals.
            /// </summary>
            public static FailureDefinitionId CurveOverconstrained
            {
                get
                {
                    return new FailureDefinitionId("0x98126e27, 0xef0a, 0x4b0c, 0xac, 0x16, 0x0a, 0x6e, 0x3d, 0x95, 0x87, 0x94");
                }
            }

            public static FailureDefinitionId CurveUnderconstrained
            {
                get
                {
                    return new FailureDefinitionId("0x0bab9893, 0x01ed, 0x48ff, 0xbf, 0x63, 0x84, 0xbe, 0x80, 0x0e, 0x78, 0x7a");
                }
            }

            /// <summary>
            /// CurvesCollinear sorts after CurveUnderconstrained because at the sixth character
            /// uppercase 'U' precedes 's' in ordinal comparison. A culture-aware sort would place
            /// it before them.
            /// </summary>
            public static FailureDefinitionId CurvesCollinear
            {
                get
                {
                    return new FailureDefinitionId("0x7a43635c, 0xe94a, 0x499d, 0xad, 0xba, 0x1c, 0x53, 0x3b, 0xef, 0xd7, 0xed");
                }
            }

            public static FailureDefinitionId CurvesUnlooped
            {
                get
                {
                    return new FailureDefinitionId("0x2f16656b, 0xfa3a, 0x4b7a, 0x81, 0x6a, 0x2c, 0x3d, 0x93, 0xf0, 0x56, 0x77");
                }
            }

            /// <summary>
            /// DepthDimensionNotExisted and WrongDepthDimensionLabel both mention depth dimensions
            /// but are distinct identifiers. They sit far apart in the list because only the first
            /// starts with Depth.
            /// </summary>
            public static FailureDefinitionId DepthDimensionNotExisted
            {
                get
                {
                    return new FailureDefinitionId("0xe207e354, 0xaa11, 0x4747, 0x99, 0x76, 0xd2, 0x34, 0x5a, 0xa8, 0x7c, 0xa4");
                }
            }

            public static FailureDefinitionId DiagonalEdgesAreUnderconstrained
            {
                get
                {
                    return new FailureDefinitionId("0xbbe77657, 0x8fba, 0x4469, 0x9f, 0xa5, 0xd9, 0x74, 0x49, 0xf7, 0x57, 0x68");
                }
            }

            public static FailureDefinitionId DimensionLoose
            {
                get
                {
                    return new FailureDefinitionId("0x56f6281f, 0x1920, 0x495c, 0xae, 0x73, 0x8e, 0x9b, 0x9e, 0xec, 0x0b, 0xe1");
                }
            }

            /// <summary>
            /// DimensionWithCommonLengthUnit precedes DimensionWithoutParameter because "WithC" and
            /// "Witho" differ at 'C' versus 'o', and uppercase sorts first ordinally.
            /// </summary>
            public static FailureDefinitionId DimensionWithCommonLengthUnit
            {
                get
                {
                    return new FailureDefinitionId("0xa45fbf52, 0xe23e, 0x4e35, 0x87, 0xdc, 0x2f, 0xf3, 0x5, 0x26, 0x8a, 0x48");
                }
            }

            public static FailureDefinitionId DimensionWithoutParameter
            {
                get
                {
                    return new FailureDefinitionId("0xd9601989, 0xb54c, 0x47b5, 0xba, 0xc9, 0xf4, 0x79, 0x59, 0xeb, 0x3b, 0xe6");
                }
            }

            public static FailureDefinitionId FormulaDrivenDimension
            {
                get
                {
                    return new FailureDefinitionId("0xe300ebe7, 0x3a24, 0x4572, 0x82, 0xdf, 0x71, 0x07, 0x8a, 0xdb, 0xde, 0xdb");
                }
            }

            /// <summary>
            /// MultiPlanarDepth sorts before MultipleArcsMustOverlap because uppercase 'P' precedes
            /// lowercase 'p' after the shared "Multi" prefix.
            /// </summary>
            public static FailureDefinitionId MultiPlanarDepth
            {
                get
                {
                    return new FailureDefinitionId("0x675f2f93, 0x2d5f, 0x4b9b, 0xbc, 0xdb, 0x1d, 0x78, 0xe5, 0x7a, 0x30, 0x68");
                }
            }

            public static FailureDefinitionId MultipleArcsMustOverlap
            {
                get
                {
                    return new FailureDefinitionId("0x23e30de3, 0x48d9, 0x44b6, 0xab, 0x15, 0xfd, 0x44, 0x68, 0x50, 0x3c, 0xb6");
                }
            }

            public static FailureDefinitionId ParameterValueNotDefined
            {
                get
                {
                    return new FailureDefinitionId("0x23c6216a, 0xdc7, 0x4193, 0xb8, 0xa2, 0xbc, 0x64, 0x66, 0x50, 0x5e, 0xc1");
                }
            }

            /// <summary>
            /// PlanarMultiPlanarShape, CircleMultiPlanarShape and MultiPlanarDepth share the
            /// MultiPlanar wording, but each has its own literal and is matched separately.
            /// </summary>
            public static FailureDefinitionId PlanarMultiPlanarShape
            {
                get
                {
                    return new FailureDefinitionId("0xf0e136b0, 0x67e1, 0x4d4d, 0xab, 0x39, 0x8c, 0xc2, 0x97, 0x7e, 0xca, 0x2");
                }
            }

            /// <summary>
            /// ShapeFailure is the general member in this class. The more specific members are not
            /// grouped under it, and their literals differ from its literal.
            /// </summary>
            public static FailureDefinitionId ShapeFailure
            {
                get
                {
                    return new FailureDefinitionId("0x9fea05e1, 0x388a, 0x4bfc, 0xa8, 0x67, 0xa9, 0xf8, 0x2f, 0x8c, 0xe8, 0x06");
                }
            }

            public static FailureDefinitionId WrongDepthDimensionLabel
            {
                get
                {
                    return new FailureDefinitionId("0xa1805452, 0x3a1, 0x4f84, 0xad, 0xf7, 0x64, 0x42, 0xf3, 0x4f, 0x87, 0x1e");
                }
            }
        }
    }
}
