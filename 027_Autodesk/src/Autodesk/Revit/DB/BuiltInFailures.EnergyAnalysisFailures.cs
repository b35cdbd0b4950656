/*
 * Supplies fixed failure definition ids for energy analysis checks as read-only static properties
 * of BuiltInFailures.EnergyAnalysisFailures. Each getter parses its own hard-coded Guid string and
 * returns a new FailureDefinitionId on every read, so the class holds no state and needs no order
 * of calls. Many names come in pairs that differ by a Warn suffix or by Room against Space; each
 * member of such a pair has its own Guid and is a separate id. The literal alone fixes the id, so
 * renaming a property keeps its value.
 */
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    ///     The ids of the built-in Failure Definitions shipped with Revit.
    /// </summary>
    public static partial class BuiltInFailures
    {
        public static class EnergyAnalysisFailures
        {
            /// <summary>
            /// The getter takes no document, room or space; the Guid literal below is its only
            /// input.
            /// </summary>
            public static FailureDefinitionId ComputeRoomVolumeNotCheckedWarn
            {
                get
                {
                    // Each read builds a new instance, so two reads give separate objects that
                    // carry the same Guid.
                    return new FailureDefinitionId( 
                        new Guid( "452e010c-fec3-4e28-8808-d5ba28613856" ) );
                }
            }

            /// <summary>
            /// ModelWithNoConditionedSpacesWarn and ModelWithNoOccupiedSpacesWarn carry different
            /// Guids and are separate ids.
            /// </summary>
            public static FailureDefinitionId ModelWithNoConditionedSpacesWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "1e5c74e2-aaeb-4b16-8536-a67344825630" ) );
                }
            }

            public static FailureDefinitionId ModelWithNoOccupiedSpacesWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "afb38bac-26c4-4f75-8c56-ba694bd1b765" ) );
                }
            }

            /// <summary>
            /// NoRoofsRoomBoundingWarn and NoRoofsSpacesBoundingWarn differ in their Guids, so a
            /// check for one does not match the other.
            /// </summary>
            public static FailureDefinitionId NoRoofsRoomBoundingWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "79c8147a-7932-4734-a663-b534d6e56b36" ) );
                }
            }

            public static FailureDefinitionId NoRoofsSpacesBoundingWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "4e494f47-c236-4393-acb5-f8438889136e" ) );
                }
            }

            /// <summary>
            /// NoRoomBoundingElements and NoRoomBoundingElementsWarn have different Guids; the Warn
            /// suffix marks a second id, not a variant of the same one.
            /// </summary>
            public static FailureDefinitionId NoRoomBoundingElements
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "7e20ceff-ff60-49b8-9682-c96dbaf8ce8b" ) );
                }
            }

            /// <summary>
            /// A check that should react to both the plain and the Warn form has to compare against
            /// both properties.
            /// </summary>
            public static FailureDefinitionId NoRoomBoundingElementsWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "0d087ee7-93f6-4b9f-bdaa-cb7e64c44a1d" ) );
                }
            }

            public static FailureDefinitionId NoRoomsWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "28c4b0fd-d9a2-429a-b602-13e48e511c83" ) );
                }
            }

            /// <summary>
            /// NoSpaceBoundingElements and NoSpaceBoundingElementsWarn are likewise two ids with
            /// two Guids.
            /// </summary>
            public static FailureDefinitionId NoSpaceBoundingElements
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "0a38e429-b895-48ab-90b5-750c9993cddb" ) );
                }
            }

            public static FailureDefinitionId NoSpaceBoundingElementsWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "cddae480-b5b4-41d6-a7bc-51caee7aa7fc" ) );
                }
            }

            /// <summary>
            /// NoSpaces and NoSpacesWarn are separate ids with separate Guids, like the room pairs
            /// above.
            /// </summary>
            public static FailureDefinitionId NoSpaces
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "d9a85d1b-4ba8-405e-bf48-c0f6237ebb2a" ) );
                }
            }

            public static FailureDefinitionId NoSpacesWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "c14ede39-ecb2-4eb5-9f43-1d6c10bb8670" ) );
                }
            }

            /// <summary>
            /// PlenumWithNoCeilingWarn has no plain counterpart here; its Guid is unique among
            /// these properties.
            /// </summary>
            public static FailureDefinitionId PlenumWithNoCeilingWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "664ea410-a37e-4031-85a7-2c510c4c46a9" ) );
                }
            }

            /// <summary>
            /// ProblemWithLightingLoadWarn, ProblemWithPeopleLoadWarn and ProblemWithPowerLoadWarn
            /// each carry their own Guid, so a handler for load problems must list all three.
            /// </summary>
            public static FailureDefinitionId ProblemWithLightingLoadWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "e3cfd3a0-2c3f-4113-b36c-139d97dd6bb6" ) );
                }
            }

            public static FailureDefinitionId ProblemWithPeopleLoadWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "f241a0a8-d38c-4d3b-8ab0-66509b31a2c4" ) );
                }
            }

            public static FailureDefinitionId ProblemWithPowerLoadWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "dc2bccfb-3104-4503-82f4-a53abfd39c07" ) );
                }
            }

            /// <summary>
            /// The three RoomGeometryCannot ids that start here each use a distinct Guid, so code
            /// must name each one it means to handle.
            /// </summary>
            public static FailureDefinitionId RoomGeometryCannotFindFreeFacesBoundingElement
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "ee033415-eee8-4e36-a456-acc9f78d93b6" ) );
                }
            }

            public static FailureDefinitionId RoomGeometryCannotOverlapBoundingElement
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "3341b869-0e13-4a0a-b56e-673a361987e6" ) );
                }
            }

            public static FailureDefinitionId RoomGeometryCannotTrimBoundingElement
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "635885c6-5105-4ea3-80da-19dff3bd87ae" ) );
                }
            }

            /// <summary>
            /// RoomNotPlacedWarn has its own Guid, apart from NoRoomsWarn and UndefinedRooms.
            /// </summary>
            public static FailureDefinitionId RoomNotPlacedWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "91ba755a-bb44-4e98-965b-e939bb70b2fa" ) );
                }
            }

            public static FailureDefinitionId RoomNotUpperBoundedByElement
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "6787bcfd-8299-436d-8f65-1810fd8ff1a2" ) );
                }
            }

            /// <summary>
            /// RoomVolumeNegativeWarn and RoomVolumeNotComputedWarn are separate ids, and
            /// ComputeRoomVolumeNotCheckedWarn is a third with its own Guid.
            /// </summary>
            public static FailureDefinitionId RoomVolumeNegativeWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "f21f053a-9d88-4f62-b11d-b8875b7c6276" ) );
                }
            }

            public static FailureDefinitionId RoomVolumeNotComputedWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "eca1f5ab-04a4-46f1-a8e5-6ab074d0c7df" ) );
                }
            }

            /// <summary>
            /// SpaceResolutionOutOfRange and SurfaceResolutionOutOfRange differ by one word in the
            /// name and by their whole Guid.
            /// </summary>
            public static FailureDefinitionId SpaceResolutionOutOfRange
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "c5bb1b54-0f6e-47b4-bc23-1dcf8381716c" ) );
                }
            }

            public static FailureDefinitionId SurfaceResolutionOutOfRange
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "72ac95ef-edab-4341-beaa-a0d92d30df72" ) );
                }
            }

            /// <summary>
            /// UndefinedRooms and UndefinedSpaces carry different Guids and are separate ids.
            /// </summary>
            public static FailureDefinitionId UndefinedRooms
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "19ce6de6-ee2a-455e-9384-1401771fa25b" ) );
                }
            }

            public static FailureDefinitionId UndefinedSpaces
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "2d48b515-9839-40d4-9313-27a6748ad149" ) );
                }
            }

            /// <summary>
            /// Last member: a new energy analysis id is added as another property of this shape,
            /// with a Guid literal used by no other property.
            /// </summary>
            public static FailureDefinitionId ZoneWithoutSpacesWarn
            {
                get
                {
                    return new FailureDefinitionId( 
                        new Guid( "9c67244f-92fb-4d16-a547-4b0570c14d39" ) );
                }
            }
        }
    }
}
