/*
 * Supplies three fixed failure definition ids for element removal and splitting as static
 * properties of BuiltInFailures.ElementFailures. Each getter returns a new FailureDefinitionId
 * built from its own Guid literal on every read, with no stored state.
 */
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     The ids of the built-in Failure Definitions shipped with Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class ElementFailures
        {
            public static FailureDefinitionId FailedToRemoveElement
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "c0543005-b6a7-4e07-936d-f19d46e33d8d" ) );
                }
            }

            /// <summary>
            /// FailedToRemoveElement and NotAllowedToRemoveAllElements carry different Guids, so
            /// code that handles removal ids must name both.
            /// </summary>
            public static FailureDefinitionId NotAllowedToRemoveAllElements
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "4d93bb2a-31eb-4841-a4bb-d9e4ecb8c971" ) );
                }
            }

            public static FailureDefinitionId SplitElementHasTagsWithoutLeaders
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "fa20fc96-d743-4cab-ae38-93b3485bd0e0" ) );
                }
            }
        }
    }
}
