/*
 * Lists the three property-set failure identifiers in PropertySetElementFailures. Each getter
 * constructs a new FailureDefinitionId from its constant string on every read, with no shared
 * state.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    ///   The various PropertySetElementFailures of Autodesk Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class PropertySetElementFailures
        {
            public static FailureDefinitionId EmptyPropertySetName
            {
                get
                {
                    return new FailureDefinitionId("0x201b07ae, 0xb633, 0x427b, 0x91, 0x3f, 0xbb, 0x6f, 0xc, 0xbf, 0x50, 0xc1");
                }
            }

            public static FailureDefinitionId NonStringParameterValue
            {
                get
                {
                    return new FailureDefinitionId("0xfbdbae46, 0x94bf, 0x4e22, 0xa2, 0x8, 0x66, 0xd9, 0xba, 0xee, 0xa0, 0x97");
                }
            }

            /// <summary>
            /// NonUniquePropertySetName follows NonStringParameterValue in ordinal order because
            /// 'S' precedes 'U'. Both differ from EmptyPropertySetName in their literals as well as
            /// their names.
            /// </summary>
            public static FailureDefinitionId NonUniquePropertySetName
            {
                get
                {
                    return new FailureDefinitionId("0x9cf063aa, 0xe564, 0x4d20, 0x88, 0x64, 0xf8, 0x1a, 0x22, 0xba, 0xc8, 0xc3");
                }
            }
        }
    }
}
