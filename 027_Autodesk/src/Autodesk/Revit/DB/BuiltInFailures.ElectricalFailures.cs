/*
 * Supplies fixed failure definition ids for electrical work as read-only static properties of
 * BuiltInFailures.ElectricalFailures. Each getter builds a new FailureDefinitionId from its own
 * hard-coded Guid string on every read, so there is no stored state and no order of calls to keep.
 * The Guid literal alone decides which id a property yields: renaming a property keeps its id, and
 * editing a literal changes it. A malformed literal would throw FormatException from new Guid at
 * the moment the property is read.
 */
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     The ids of the built-in Failure Definitions shipped with Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// Declared static and not partial, unlike EditingFailures, so all members of
        /// ElectricalFailures are in this one declaration and the class cannot be instantiated.
        /// </summary>
        public static class ElectricalFailures
        {
            /// <summary>
            /// Every property here has the same shape: a getter with no setter that returns a new
            /// FailureDefinitionId wrapping the Guid literal below.
            /// </summary>
            public static FailureDefinitionId AddingOtherConnectedMembersToCircuit
            {
                get
                {
                    // A fresh instance comes back on each read, so two reads are separate objects
                    // that carry the same Guid.
                    return new FailureDefinitionId( 
                        new Guid( "c7c4def5-e6fa-411f-8afa-969c263b7848" ) );
                }
            }

            /// <summary>
            /// AllSlotsOnPanelOccupied and NotEnoughAvailSlotsOnPanel carry different Guids, so
            /// code that reacts to panel slot ids must name both.
            /// </summary>
            public static FailureDefinitionId AllSlotsOnPanelOccupied
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "812e2398-e533-4799-be8f-b2580fce941e" ) );
                }
            }

            /// <summary>
            /// The getter takes no arguments and reads no document or element; the literal below is
            /// its only input.
            /// </summary>
            public static FailureDefinitionId BankDistanceSmallerThanDiameter
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "7e60db5f-c076-4705-9a60-19d59660c99e" ) );
                }
            }

            /// <summary>
            /// CableTrayModified and ConduitModified are separate ids with separate Guids.
            /// </summary>
            public static FailureDefinitionId CableTrayModified
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "7e0db40b-7e06-4230-bc50-108b466a1ca9" ) );
                }
            }

            /// <summary>
            /// The getter parses this string on each read, so callers that check the id repeatedly
            /// can keep the returned value in a local.
            /// </summary>
            public static FailureDefinitionId CannotAssignSecondaryDistSysToCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "a2a4bce4-eb52-4ed5-8429-29bb2129296d" ) );
                }
            }

            public static FailureDefinitionId CannotConnectDifferentDesignOptsObjects
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "c3dc1439-744f-4291-9b0d-80268d8f1509" ) );
                }
            }

            public static FailureDefinitionId CannotRemoveMembersInCircuitHavingParent
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "1cfaf08c-6427-4384-9a28-202f6b6aceb2" ) );
                }
            }

            /// <summary>
            /// CircuitOverload carries its own Guid; a table keyed by these ids should be filled by
            /// reading the property, so a change to the literal reaches the table as well.
            /// </summary>
            public static FailureDefinitionId CircuitOverload
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "dae5d6e7-5a4f-4a9b-82f0-16873d2abf21" ) );
                }
            }

            public static FailureDefinitionId ConduitModified
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "c3bcf4a5-9b15-454e-b807-0187a690dbda" ) );
                }
            }

            /// <summary>
            /// ElementsBelongToOtherCircuit and SelectedElementsArePartOfOtherCircuit have
            /// different Guids and are two separate ids.
            /// </summary>
            public static FailureDefinitionId ElementsBelongToOtherCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "1bd835ec-8af5-40cb-b06f-8af634f7c0d1" ) );
                }
            }

            /// <summary>
            /// FamilyMismatchCircuit is a different id from
            /// ElectricityFailures.FamilyMismatchCircuitDisconnected, which lives in another nested
            /// class and uses another Guid.
            /// </summary>
            public static FailureDefinitionId FamilyMismatchCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "6a1cf994-0f09-4f02-8233-e651c9ad7024" ) );
                }
            }

            /// <summary>
            /// InvalidNumwiresSinglephase is used with that exact spelling; callers must match the
            /// casing as written.
            /// </summary>
            public static FailureDefinitionId InvalidNumwiresSinglephase
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ff45582d-01df-41e1-ae22-af1538ce40b7" ) );
                }
            }

            public static FailureDefinitionId InvalidPathOfParallelConduits
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "1b61da8d-8fbe-4088-ac57-eeb787311c53" ) );
                }
            }

            /// <summary>
            /// The Mismatch properties that follow each carry their own Guid, so a check for any
            /// mismatch id has to list each one it wants.
            /// </summary>
            public static FailureDefinitionId MismatchConnectorDistSysToCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "e97430bb-ee82-4ccb-a2ad-9a2aa0694858" ) );
                }
            }

            public static FailureDefinitionId MismatchNmbAssignedDistSysToCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "a4da4fc7-4a72-46fa-bffa-d03b26bb067a" ) );
                }
            }

            public static FailureDefinitionId MismatchNmbOfPolesToCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "d4580652-d7fa-46cd-b427-beaf47779c9f" ) );
                }
            }

            public static FailureDefinitionId MismatchPoleBrakesSlotsNumbers
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "fa1f3d7f-11c1-4aa9-9875-cf23b59bf406" ) );
                }
            }

            /// <summary>
            /// MismatchVoltageLineToLine and MismatchVoltageToCircuit have different Guids and are
            /// separate ids.
            /// </summary>
            public static FailureDefinitionId MismatchVoltageLineToLine
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "8e71e40b-a654-45d8-b14d-835e6b276611" ) );
                }
            }

            public static FailureDefinitionId MismatchVoltageToCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "30ce5258-66cf-4538-8c9a-a557a7b19f85" ) );
                }
            }

            public static FailureDefinitionId MissingOrInvalidWireSizeTable
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "576a1c12-f53b-426b-9104-8b82d8bb165f" ) );
                }
            }

            public static FailureDefinitionId NoAvailableMatchingConnector
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "4b572273-dc63-4869-a7be-04fdfcbf114c" ) );
                }
            }

            public static FailureDefinitionId NotAllowedCableTrayConduitRotation
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "d492102b-331b-4989-9a04-b10475d45827" ) );
                }
            }

            public static FailureDefinitionId NotEnoughAvailSlotsOnPanel
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "e8bae448-3e33-4f14-b01b-8397a7d39859" ) );
                }
            }

            /// <summary>
            /// NotEnoughRoomForParallelConduits and NotEnoughRoomForParallelPipes are separate ids
            /// with separate Guids, both held in ElectricalFailures.
            /// </summary>
            public static FailureDefinitionId NotEnoughRoomForParallelConduits
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "034b1115-92b1-479d-9a0d-76851adf52b5" ) );
                }
            }

            public static FailureDefinitionId NotEnoughRoomForParallelPipes
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "c3481d0f-8741-4cfd-9c9e-1e5c5cd093f8" ) );
                }
            }

            /// <summary>
            /// NotPositiveBendRadius and SmallBendRadius use different Guids, so matching one does
            /// not match the other.
            /// </summary>
            public static FailureDefinitionId NotPositiveBendRadius
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "6d3c0ffe-1a6b-444e-8a2e-ab4cf1b11bda" ) );
                }
            }

            public static FailureDefinitionId NotSupportConcentricBend
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "a711b944-6a71-4b16-87fa-860b1dea4dbd" ) );
                }
            }

            /// <summary>
            /// ObjsDemolished is used under that exact name and has its own Guid like every other
            /// property here.
            /// </summary>
            public static FailureDefinitionId ObjsDemolished
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ead1f996-fbc0-4f88-a2e2-ed0776c8633d" ) );
                }
            }

            public static FailureDefinitionId PanelMismatchCircuitType
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "3e2ec3ee-39af-4608-a586-bc5f106590ec" ) );
                }
            }

            public static FailureDefinitionId SelectedElementsArePartOfOtherCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "91f5e88b-e4ce-4255-9c6c-e96f00300f9f" ) );
                }
            }

            public static FailureDefinitionId SmallBendRadius
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "61a3c547-ad47-4f91-8766-6e91732b1085" ) );
                }
            }

            /// <summary>
            /// UnsignedCircuit is used with that exact spelling; the id is fixed by the literal
            /// below, not by the name.
            /// </summary>
            public static FailureDefinitionId UnsignedCircuit
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "85b6f145-c651-4fc4-8bad-bd8acad30fdd" ) );
                }
            }

            /// <summary>
            /// Last member: a new electrical id is added as another property of this shape, with a
            /// Guid literal used by no other property.
            /// </summary>
            public static FailureDefinitionId VoltageIsOutOfRange
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "e6384d33-2454-4b60-97cd-69f70c89b8f9" ) );
                }
            }
        }
    }
}
