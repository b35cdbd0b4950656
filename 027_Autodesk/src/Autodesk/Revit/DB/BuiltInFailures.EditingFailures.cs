/*
 * Supplies fixed failure definition ids for editing operations as read-only static properties of
 * BuiltInFailures.EditingFailures. Each getter parses its own hard-coded Guid string and wraps it
 * in a new FailureDefinitionId, so the class keeps no fields, shares no state and needs no call
 * order. Callers read a property wherever an id value is wanted, for example to compare against or
 * to look up a failure definition. The Guid literal is the only input, so changing a literal
 * changes the id the property reports, while renaming a property leaves the id as it was.
 */
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     The ids of the built-in Failure Definitions shipped with Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static partial class EditingFailures
        {
            /// <summary>
            /// The Guid literal below is the whole identity of this id: changing one hex digit
            /// gives a different id, and a malformed literal makes new Guid throw FormatException
            /// when the property is read, not when the class is loaded.
            /// </summary>
            public static FailureDefinitionId DeletePreventedByGroup
            {
                get
                {
                    // A new FailureDefinitionId is built on every read, so two reads give two
                    // separate instances carrying the same Guid; nothing is cached between calls.
                    return new FailureDefinitionId( 
                        new Guid( "1067497e-9293-4d2f-972e-ac8d06af9c59" ) );
                }
            }

            /// <summary>
            /// This is a computed property with no backing field, so the value exists only for the
            /// length of each get call.
            /// </summary>
            public static FailureDefinitionId DeletedRequestedWarn
            {
                get
                {
                    // Guid(string) accepts the hyphenated 8-4-4-4-12 hex form used here, and every
                    // literal in this class follows that form.
                    return new FailureDefinitionId( 
                        new Guid( "097d9661-9344-499f-83f7-fc063619850b" ) );
                }
            }

            /// <summary>
            /// There is no setter, so callers cannot replace this id at run time; a different id
            /// needs a different literal in the source.
            /// </summary>
            public static FailureDefinitionId ElementNotEditable
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "f5f9d23b-0013-43ed-8075-cce6d54c58b8" ) );
                }
            }

            /// <summary>
            /// Parsing happens inside the getter, so a loop that reads ElementReversed on each pass
            /// parses the string each time; keeping the returned id in a local does the parse once.
            /// </summary>
            public static FailureDefinitionId ElementReversed
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "c31ef50f-fc52-49f1-8b3a-aff5fab42f1a" ) );
                }
            }

            /// <summary>
            /// ElementsDeleted, ElementsWillBeDeleted and NElementsDeleted each carry a different
            /// Guid, so they are three separate ids despite the similar names.
            /// </summary>
            public static FailureDefinitionId ElementsDeleted
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "94ceaa55-4878-4b08-9f0b-2d29a14bc580" ) );
                }
            }

            /// <summary>
            /// ElementsDeletedPastedToKeep has its own Guid as well, so a handler written for
            /// ElementsDeleted does not also match this id.
            /// </summary>
            public static FailureDefinitionId ElementsDeletedPastedToKeep
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "3b0ae16e-83c3-4582-a7de-2717944948fd" ) );
                }
            }

            /// <summary>
            /// The getter takes no document, element or transaction; its only input is the literal
            /// below.
            /// </summary>
            public static FailureDefinitionId ElementsNotInPlane
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "64437e3a-4268-4167-92a6-405a83d2cb05" ) );
                }
            }

            public static FailureDefinitionId ElementsWillBeDeleted
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "34faca48-d460-4cbe-b4eb-6aef93668d6c" ) );
                }
            }

            /// <summary>
            /// ExtendToOtherCrash and ExtendToOtherWarn carry different Guids, so code that handles
            /// one must name the other separately.
            /// </summary>
            public static FailureDefinitionId ExtendToOtherCrash
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "52a10e81-1089-493a-80cc-fc0348b777d4" ) );
                }
            }

            public static FailureDefinitionId ExtendToOtherWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "d91a617e-0ee1-46ab-8fdd-e786477d852d" ) );
                }
            }

            public static FailureDefinitionId GeneratedByMassing
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "3e4679e6-2c57-4768-a07a-5b203384b06c" ) );
                }
            }

            /// <summary>
            /// Tables keyed by these ids should be filled by reading the properties rather than by
            /// copying Guid strings, so that a change to a literal here reaches them as well.
            /// </summary>
            public static FailureDefinitionId HaveNoPermissionToEdit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "221d7a10-fe60-447c-ba45-fe007ee0f2cb" ) );
                }
            }

            public static FailureDefinitionId HiddenBeamsEditingWarning
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "32d59bf5-c3b7-4784-9f9d-cf174384b665" ) );
                }
            }

            public static FailureDefinitionId InvalidArrayObject
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "b7dff763-2552-442e-b670-fcb57a3e813a" ) );
                }
            }

            public static FailureDefinitionId InvalidElemsInSelection
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "4928d13a-0b7c-4e07-93b6-63e61b8d86a4" ) );
                }
            }

            /// <summary>
            /// LockedDeleted and LockedDeletedWarn hold different Guids and are therefore two
            /// separate ids.
            /// </summary>
            public static FailureDefinitionId LockedDeleted
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "b28699a4-a8d6-4707-b391-2be7206a3396" ) );
                }
            }

            public static FailureDefinitionId LockedDeletedWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "08f4395b-20e8-41f8-841f-0c94369130e2" ) );
                }
            }

            public static FailureDefinitionId MirrorProjectSuccess
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "6aed185b-896a-4c77-860e-95bb7d99a822" ) );
                }
            }

            /// <summary>
            /// NElementsDeleted is a name in its own right with its own Guid, separate from
            /// ElementsDeleted.
            /// </summary>
            public static FailureDefinitionId NElementsDeleted
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ef10cb82-b399-4ad4-b325-b9c56ac171d9" ) );
                }
            }

            public static FailureDefinitionId NElementsWrongPosition
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "a64edce3-89ed-4c7b-a0dd-6adfbf9af533" ) );
                }
            }

            /// <summary>
            /// NoRotateMirrorZ and NoRotateMirrorZError have different Guids, so the Error suffix
            /// marks a second id and not a variant of the same one.
            /// </summary>
            public static FailureDefinitionId NoRotateMirrorZ
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "2d951a0e-e76b-420f-a3b6-1d34a2011338" ) );
                }
            }

            public static FailureDefinitionId NoRotateMirrorZError
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ee3a519a-22c7-44a7-8a30-35344024e926" ) );
                }
            }

            /// <summary>
            /// OutOfDateElements and OwnElementsOutOfDate use different Guids and are separate ids.
            /// </summary>
            public static FailureDefinitionId OutOfDateElements
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "fa24297f-64de-4d16-aabc-b8e901f726ed" ) );
                }
            }

            public static FailureDefinitionId OwnElementsOutOfDate
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "fa1ddd24-8cd5-4d8f-a390-fbd72f91be98" ) );
                }
            }

            public static FailureDefinitionId OwnedByOther
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "3b7fcaec-c01e-4c2e-819f-67ddd102ce1f" ) );
                }
            }

            /// <summary>
            /// PinnedObjectHostDeleted, PinnedObjectNotDeleted and PinnedObjectSomeDeleted each
            /// have their own Guid, so checks against the three must list each one.
            /// </summary>
            public static FailureDefinitionId PinnedObjectHostDeleted
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ad420510-400f-409d-89a9-23e74cad8a94" ) );
                }
            }

            public static FailureDefinitionId PinnedObjectNotDeleted
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "5e2efb72-eb12-4aca-9ce5-509863ab3e72" ) );
                }
            }

            public static FailureDefinitionId PinnedObjectSomeDeleted
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "efb26d0a-ab7a-4b6a-a1fc-49378eb12115" ) );
                }
            }

            public static FailureDefinitionId PressShowToSee
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "9edfe34c-81fe-4982-ac93-e2390b79e530" ) );
                }
            }

            /// <summary>
            /// ReloadBeforeMakeEditable and ReloadNoGood carry different Guids and are separate
            /// ids.
            /// </summary>
            public static FailureDefinitionId ReloadBeforeMakeEditable
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "58def284-f27b-4c50-a858-753b3e994905" ) );
                }
            }

            public static FailureDefinitionId ReloadNoGood
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "936ea0b1-1e13-4fc7-905d-85c15beb1692" ) );
                }
            }

            /// <summary>
            /// SourceInEditMode and TargetInEditMode differ only in their first word and their
            /// Guid; the Guid is what tells the two ids apart.
            /// </summary>
            public static FailureDefinitionId SourceInEditMode
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "0e536ea8-51c2-4116-87d1-d8562444978e" ) );
                }
            }

            public static FailureDefinitionId TargetInEditMode
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "55bf9c5a-ea22-412d-8165-ab186afe299a" ) );
                }
            }

            /// <summary>
            /// TemporaryChangesOutOfDate and TemporaryChangesTransparentPermissions are separate
            /// ids with separate Guids.
            /// </summary>
            public static FailureDefinitionId TemporaryChangesOutOfDate
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "48aedd0c-5385-44c4-8c22-9de34de39f0b" ) );
                }
            }

            public static FailureDefinitionId TemporaryChangesTransparentPermissions
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "55524883-eeab-448d-9b66-925660176b60" ) );
                }
            }

            public static FailureDefinitionId UnableFilletSpecifiedRadius
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "20c39967-1295-454d-b989-a14e0a4690c3" ) );
                }
            }

            public static FailureDefinitionId UnableToMakeSourceWorksetEditable
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ad2a7aa9-8893-41c9-9dcd-179eb1a1980e" ) );
                }
            }

            /// <summary>
            /// UnableToTransformElement and UnableToTransformElementError hold different Guids, so
            /// matching one does not match the other.
            /// </summary>
            public static FailureDefinitionId UnableToTransformElement
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "d3fb618d-9aaf-4463-939b-cacde4ff3dda" ) );
                }
            }

            public static FailureDefinitionId UnableToTransformElementError
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "02534b14-ba5b-4db9-b062-de55a5a0dff1" ) );
                }
            }

            /// <summary>
            /// A new id is added as one more property of this same shape: a getter that returns new
            /// FailureDefinitionId over a new Guid literal not used by any other property.
            /// </summary>
            public static FailureDefinitionId WorksetHasChangedInCentralFile
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ba89db97-4493-4912-b42e-93b17ae5b769" ) );
                }
            }
        }
    }
}
