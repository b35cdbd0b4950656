namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// A collection of FailureDefinition instances representing the failures that are related to geometry issue in Revit 
        /// </summary>
        public static partial class GeometryFailures
        {
            /// <summary>
            /// A FailureDefinition associated of failure of polygon segment too short.
            /// </summary>
            public static FailureDefinitionId PolygonSegmentTooShort
            {
                get
                {
                    // Each read of this property constructs a new FailureDefinitionId, so two
                    // reads never return the same reference. Keep the identifier in a local
                    // variable if it is needed more than once in a tight loop.
                    return new FailureDefinitionId("0x7b45fa62, 0x65d7, 0x47ac, 0x9f, 0x47, 0xfc, 0x17, 0xa4, 0xb4, 0x02, 0xc1");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of converting model line to symbolic line successfully.
            /// </summary>
            public static FailureDefinitionId SuccessToConvertLine
            {
                get
                {
                    // The identifier text is a fixed literal, so editing any field here makes this
                    // property stop matching the failure it is named for.
                    return new FailureDefinitionId("0x49778866, 0x807B, 0x42F3, 0x8B, 0xCD, 0x98, 0xEF, 0x06, 0x2F, 0x2B, 0x3E");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of failure of on an invalid assembly plane.
            /// </summary>
            public static FailureDefinitionId SymbolicLineInvalidPlane
            {
                get
                {
                    // As with the other properties in this catalogue, the getter has no state and
                    // no side effects; it is safe to call from any thread.
                    return new FailureDefinitionId("0x9003f1a6, 0xd927, 0x4096, 0x8f, 0xde, 0x36, 0x8c, 0xfc, 0x09, 0x1e, 0x73");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of generated solid failed to meet modeling element topology requirements.
            /// </summary>
            public static FailureDefinitionId TooManyFacesEdges
            {
                get
                {
                    // The literal is eleven comma-separated hexadecimal fields. Keep that count
                    // and order when adding new entries so the text stays in the same form as its
                    // neighbours.
                    return new FailureDefinitionId("0xbc22f9bd, 0x92f2, 0x48de, 0xb1, 0xa6, 0xbc, 0x85, 0x80, 0x63, 0x58, 0x09");
                }
            }
        }
        
        /// <summary>
        /// A collection of FailureDefinition instances representing the failures that are related to global parameter in Revit 
        /// </summary>
        public static class GlobalParameterFailures
        {
            /// <summary>
            /// A FailureDefinition associated of the conditional formula having circular chain.
            /// </summary>
            public static FailureDefinitionId ElementPropLinkCircularChain
            {
                get
                {
                    // This entry and ElementPropLinkCircularChainError below have distinct
                    // identifiers. Code that must react to both has to test for each one
                    // separately.
                    return new FailureDefinitionId("0x6e08baa9, 0xf0a0, 0x49e0, 0x98, 0x66, 0xfb, 0x77, 0x52, 0x58, 0xe9, 0x95");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the linking to global parameters having circular chain.
            /// </summary>
            public static FailureDefinitionId ElementPropLinkCircularChainError
            {
                get
                {
                    // Some fields in this literal are written without leading zeros while other
                    // entries pad them. Matching these identifiers by their text would therefore
                    // be unreliable, so compare the constructed objects instead.
                    return new FailureDefinitionId("0x76071a, 0xbe92, 0x4663, 0x9f, 0x77, 0x62, 0xdb, 0xc5, 0xc7, 0x2b, 0x2");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the global parameter having circular chain.
            /// </summary>
            public static FailureDefinitionId GlobalParamFormulaCircularChain
            {
                get
                {
                    // GlobalParamFormulaCircularChain and GlobalParamFormulaCircularChainError are
                    // separate identifiers, and handling one does not cover the other.
                    return new FailureDefinitionId("0x780fd78d, 0x2501, 0x4a06, 0x89, 0xcb, 0xf7, 0xc0, 0x4b, 0x88, 0x93, 0x46");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of global parameter circular chain.
            /// </summary>
            public static FailureDefinitionId GlobalParamFormulaCircularChainError
            {
                get
                {
                    // Unpadded fields appear here too, so the text length differs from padded
                    // entries even though the field count is the same.
                    return new FailureDefinitionId("0x40781ff0, 0xf6f, 0x4f08, 0x92, 0x1f, 0x3, 0xd6, 0x26, 0x77, 0xbe, 0x6b");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the invalid element property to global parameter linkage.
            /// </summary>
            public static FailureDefinitionId InvalidElementPropToGlobalParamLink
            {
                get
                {
                    // A new object is created on every access, so the getter can be read freely
                    // but should not be used as a lock or identity key by reference.
                    return new FailureDefinitionId("0x8b9a7a25, 0x32da, 0x45eb, 0xa9, 0x7, 0xaf, 0xcc, 0x80, 0x28, 0x79, 0x8c");
                }
            }

        }

        /// <summary>
        /// A collection of FailureDefinition instances representing the failures that are related to grid chain sketch in Revit 
        /// </summary>
        public static class GridChainSketchFailures
        {
            /// <summary>
            /// A FailureDefinition associated of the grid chain sketch having closed loop error.
            /// </summary>
            public static FailureDefinitionId ClosedLoop
            {
                get
                {
                    // This literal contains a double space after the third field and unpadded
                    // fields. Whitespace inside the text is part of the literal, so copy it
                    // unchanged.
                    return new FailureDefinitionId("0xe67f1c2, 0x886, 0x4e00,  0x80, 0x36, 0xd4, 0xc9, 0xbd, 0xc0, 0xd1, 0xa");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the grid chain sketch having invalid sketch.
            /// </summary>
            public static FailureDefinitionId InvalidSketch
            {
                get
                {
                    // Renaming this property breaks callers that refer to it by name, while the
                    // identifier value itself stays tied only to the literal.
                    return new FailureDefinitionId("0xa9b903de, 0x1920, 0x4ed6, 0x88, 0x84, 0x10, 0xb3, 0xe0, 0xd3, 0xae, 0x7e");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the grid chain sketch having more than one loop error.
            /// </summary>
            public static FailureDefinitionId MoreThanOneLoop
            {
                get
                {
                    // The last field is written as a single digit here. Keep the literal exactly
                    // as it stands when moving or copying this entry.
                    return new FailureDefinitionId("0x1ee93a84, 0x41da, 0x45f0, 0x9d, 0xf0, 0xc2, 0xac, 0x56, 0x5e, 0x99, 0xa");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the grid chain sketch having overlapping grid error.
            /// </summary>
            public static FailureDefinitionId OverlappingLines
            {
                get
                {
                    // OverlappingLines and the other grid chain sketch entries are independent
                    // identifiers; none of them implies another.
                    return new FailureDefinitionId("0xd4627e84, 0xb5c6, 0x42fe, 0xa7, 0xe8, 0xa4, 0x46, 0xce, 0x74, 0xb1, 0x52");
                }
            }

        }

        /// <summary>
        /// A collection of FailureDefinition instances representing the failures that are related to grid in Revit 
        /// </summary>
        public static class GridFailures
        {
            /// <summary>
            /// A FailureDefinition associated of the grid end segments length too short failure.
            /// </summary>
            public static FailureDefinitionId GridEndSegmentsLengthTooShort
            {
                get
                {
                    // Each grid failure property rebuilds its identifier on every read, like every
                    // other entry in this catalogue.
                    return new FailureDefinitionId("0xcd8294cc, 0xb90c, 0x4286, 0x9b, 0xe7, 0xc3, 0x9c, 0x6f, 0x22, 0xe7, 0x01");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the cannot mirror a grid part of an implicit grid chain failure.
            /// </summary>
            public static FailureDefinitionId GridInGridChainCannotMirror
            {
                get
                {
                    // Unpadded fields appear in this literal; keep them as written.
                    return new FailureDefinitionId("0x7628005c, 0x7558, 0x433f, 0x96, 0x3, 0x12, 0xf5, 0xe4, 0x6a, 0x34, 0x68");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the gridlines axes are too close failure.
            /// </summary>
            public static FailureDefinitionId GridlineAxisTooClose
            {
                get
                {
                    return new FailureDefinitionId("0x06e3b1a4, 0xe807, 0x422f, 0x81, 0xa5, 0x49, 0x56, 0xd0, 0xe7, 0x08, 0xdd");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the gridlines axes are too far failure.
            /// </summary>
            public static FailureDefinitionId GridlineAxisTooFar
            {
                get
                {
                    return new FailureDefinitionId("0xa5ee871b, 0x5996, 0x463c, 0xb2, 0x01, 0x0e, 0xa9, 0x1d, 0x04, 0x5a, 0x43");
                }
            }

        }

        /// <summary>
        /// A collection of FailureDefinition instances representing the failures that are related to group in Revit 
        /// </summary>
        public static partial class GroupFailures
        {
            /// <summary>
            /// A FailureDefinition associated for a model warning that says additional elements required to maintain the constraints between elements.
            /// </summary>
            public static FailureDefinitionId AdditionalElementsRequired
            {
                get
                {
                    return new FailureDefinitionId("0x9a34fc0c, 0x04a8, 0x45db, 0xac, 0xc8, 0x4d, 0xe5, 0x50, 0x3f, 0x13, 0xeb");
                }
            }

            /// <summary>
            /// This property has no summary. Its identifier is distinct from
            /// AdditionalElementsRequired above, so handlers must check each one separately.
            /// </summary>
            public static FailureDefinitionId AdditionalElementsRequiredRemove
            {
                get
                {
                    return new FailureDefinitionId("0x533dca96, 0x610b, 0x4628, 0xb1, 0xda, 0x0d, 0x65, 0x5f, 0x1f, 0x4d, 0xe0");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when all elements are removed from a group
            /// </summary>
            public static FailureDefinitionId AllElementsRemovedFromGroup
            {
                get
                {
                    return new FailureDefinitionId("0xfbb22818, 0x37c2, 0x4264, 0x8e, 0x2a, 0xd9, 0xfd, 0x90, 0x77, 0xcb, 0xee");
                }
            }

            /// <summary>
            /// A FailureDefinition associated for atom touched not allowed.
            /// </summary>
            public static FailureDefinitionId AtomTouchedNotAllowed
            {
                get
                {
                    return new FailureDefinitionId("0x37bb3a90, 0x1519, 0x4533, 0x93, 0xf7, 0xa5, 0xa8, 0x41, 0x2f, 0xa4, 0x8a");
                }
            }

            /// <summary>
            /// This property has no summary. It has its own identifier, separate from
            /// AtomTouchedNotAllowed.
            /// </summary>
            public static FailureDefinitionId AtomTouchedNotAllowedDelete
            {
                get
                {
                    return new FailureDefinitionId("0xa222fadc, 0x7e8b, 0x4007, 0x9a, 0xc7, 0x96, 0x68, 0x61, 0xa3, 0x49, 0x3d");
                }
            }

            /// <summary>
            /// This property has no summary. It is distinct from AtomViolationWhenOnePlaceInstance
            /// below, and the two must be told apart by identifier.
            /// </summary>
            public static FailureDefinitionId AtomViolationWhenMultiPlacedInstances 
            {
                get
                {
                    return new FailureDefinitionId("0x5e68266d, 0x05c6, 0x4f54, 0xaa, 0x65, 0x5f, 0x0b, 0xac, 0x99, 0xb0, 0x4e");
                }
            }

            /// <summary>
            /// This property has no summary. It has its own identifier, separate from
            /// AtomViolationWhenMultiPlacedInstances.
            /// </summary>
            public static FailureDefinitionId AtomViolationWhenOnePlaceInstance
            {
                get
                {
                    return new FailureDefinitionId("0xc519d291, 0x2e28, 0x4075, 0xb0, 0xd0, 0x3c, 0xbc, 0x8c, 0x84, 0x8b, 0xc2");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when group with copy mirrowing is not allowed.
            /// </summary>
            public static FailureDefinitionId AttachedGroupNoMirror
            {
                get
                {
                    return new FailureDefinitionId("0x093b5e0f, 0xd32d, 0x4e45, 0x9e, 0x52, 0x3b, 0x2e, 0x3c, 0x02, 0xc0, 0xc2");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when group paste is not allowed onto another view.
            /// </summary>
            public static FailureDefinitionId AttachedGroupNoPasteToView
            {
                get
                {
                    return new FailureDefinitionId("0xd1b42cd7, 0xf513, 0x4b57, 0x82, 0x43, 0x8d, 0x63, 0x27, 0x3d, 0x90, 0x1d");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of a group model has a problem.
            /// </summary>
            public static FailureDefinitionId BadProblemWithGroup
            {
                get
                {
                    return new FailureDefinitionId("0x6963c3c0, 0x20e3, 0x46c5, 0x9c, 0xf9, 0x57, 0x1c, 0x87, 0x61, 0x88, 0x5b");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the transfermation error for a group that is being targeted to be placed in a view.
            /// </summary>
            public static FailureDefinitionId BadViewForAttachedGroup
            {
                get
                {
                    return new FailureDefinitionId("0xac6998e3, 0xf625, 0x4fd1, 0x8b, 0x0a, 0xc8, 0x85, 0x17, 0x37, 0x1c, 0xfc");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the transfermation warning for a group that is being targeted to be placed in a view.
            /// </summary>
            public static FailureDefinitionId BadViewForAttachedGroupWarn
            {
                get
                {
                    // The warning variant has its own identifier, separate from
                    // BadViewForAttachedGroup. A handler for the error form does not see this one.
                    return new FailureDefinitionId("0x1cf87747, 0xc70a, 0x406c, 0x9b, 0xbf, 0xf6, 0x27, 0x33, 0xd3, 0xe1, 0x16");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on group that can't add element as it's already member of a different group.
            /// </summary>
            public static FailureDefinitionId CannotAddAlreadyMemberToDiffGroup
            {
                get
                {
                    return new FailureDefinitionId("0x7779faa9, 0x2eb5, 0x4a44, 0xa6, 0xcc, 0x1d, 0x87, 0xc8, 0x95, 0x0e, 0xaf");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on group that can't add element.
            /// </summary>
            public static FailureDefinitionId CannotAddToGroupFormat 
            {
                get
                {
                    return new FailureDefinitionId("0x8f722793, 0x0976, 0x462c, 0x9a, 0x4b, 0xbc, 0xf8, 0x11, 0xef, 0xdc, 0x47");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on group warning due to can't add element.
            /// </summary>
            public static FailureDefinitionId CannotAddToGroupFormatWarn
            {
                get
                {
                    // This warning variant is a distinct identifier from CannotAddToGroupFormat.
                    return new FailureDefinitionId("0x782a8955, 0xda3e, 0x4680, 0xa3, 0xd4, 0xfb, 0x99, 0x66, 0x02, 0x68, 0x0d");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on group that can't be copied.
            /// </summary>
            public static FailureDefinitionId CannotCopyGroup
            {
                get
                {
                    return new FailureDefinitionId("0xcaccaf6f, 0x3ae4, 0x45fc, 0x92, 0x6d, 0x7f, 0x72, 0xce, 0x39, 0xd5, 0x8f");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when group could not be created.
            /// </summary>
            public static FailureDefinitionId CannotCreateGroup
            {
                get
                {
                    return new FailureDefinitionId("0xcdf7d41f, 0xab28, 0x4f38, 0xa9, 0xa0, 0x4a, 0x9e, 0x6f, 0x32, 0xb1, 0xd4");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when group could not be created due to invalid references.
            /// </summary>
            public static FailureDefinitionId CannotCreateGroupWithInvalidReferences
            {
                get
                {
                    return new FailureDefinitionId("0xc674f44d, 0x0f0b, 0x45ba, 0x85, 0x35, 0x1c, 0xaa, 0x02, 0xa6, 0xa4, 0xca");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when group fails to finish due to stuck in sketch mode.
            /// </summary>
            public static FailureDefinitionId CannotFinishGroupInSketchMode
            {
                get
                {
                    return new FailureDefinitionId("0xe6e65181, 0xc3ba, 0x49ff, 0xaf, 0x83, 0xde, 0x48, 0x98, 0x4b, 0xed, 0x54");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on imported warning that says link annotations cannot be restored for some of imported views.
            /// </summary>
            public static FailureDefinitionId CannotLinkAnnotationsForSomeViews
            {
                get
                {
                    return new FailureDefinitionId("0xdfe9e260, 0xd3ea, 0x4bf3, 0xaa, 0xa6, 0xcb, 0xa1, 0xd3, 0xac, 0x1b, 0x46");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on group can't be placed.
            /// </summary>
            public static FailureDefinitionId CannotPlaceGroup
            {
                get
                {
                    return new FailureDefinitionId("0x2f96a638, 0x06ba, 0x4fcc, 0x9e, 0x10, 0x51, 0x67, 0xd3, 0x0f, 0x77, 0x97");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of group could not be reloaded.
            /// </summary>
            public static FailureDefinitionId CannotReloadWithFile
            {
                get
                {
                    return new FailureDefinitionId("0x05731aae, 0xe9d6, 0x406a, 0xba, 0x43, 0xd3, 0xbf, 0x73, 0x6e, 0x63, 0x2e");
                }
            }
            
            /// <summary>
            /// A FailureDefinition associated on group can't remove group member constraint.
            /// </summary>
            public static FailureDefinitionId CannotRemoveGroupMemberConstraint
            {
                get
                {
                    return new FailureDefinitionId("0xccdb48cd, 0x0b66, 0x480d, 0x8a, 0x9f, 0x9c, 0x32, 0x66, 0x65, 0xf9, 0xe7");
                }
            }

            /// <summary>
            /// A FailureDefinition associated as warning for can't remove group member constraint.
            /// </summary>
            public static FailureDefinitionId CannotRemoveGroupMemberConstraintWarn
            {
                get
                {
                    // This warning variant is a distinct identifier from
                    // CannotRemoveGroupMemberConstraint.
                    return new FailureDefinitionId("0xc8c0c2c1, 0xea90, 0x4d11, 0x9d, 0xe7, 0x53, 0xea, 0x1b, 0xde, 0xd7, 0x24");
                }
            }

            /// <summary>
            /// A FailureDefinition associated as error for can't remove subordinate element from Group.
            /// </summary>
            public static FailureDefinitionId CannotRemoveSubordFromGroup
            {
                get
                {
                    return new FailureDefinitionId("0x1ff57155, 0xca0c, 0x4ec8, 0xac, 0xcb, 0x9a, 0x0b, 0x4c, 0x84, 0xf7, 0x52");
                }
            }

            /// <summary>
            /// A FailureDefinition associated as warning for can't removing subordinate element from Group.
            /// </summary>
            public static FailureDefinitionId CannotRemoveSubordFromGroupWarn
            {
                get
                {
                    // This warning variant is a distinct identifier from
                    // CannotRemoveSubordFromGroup.
                    return new FailureDefinitionId("0xe2f03310, 0x49e2, 0x47d8, 0x83, 0x97, 0xb8, 0x8b, 0x09, 0x49, 0xd7, 0x72");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on group which can't be saved.
            /// </summary>
            public static FailureDefinitionId CannotSaveGroup
            {
                get
                {
                    // CannotSaveGroup and GroupCannotSave further down carry different identifiers
                    // despite their similar names.
                    return new FailureDefinitionId("0x29d08b3d, 0xf32f, 0x4aea, 0xb3, 0xeb, 0x1f, 0xad, 0x64, 0xef, 0xce, 0x60");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on group type swapping is not allowed for nested instance groups.
            /// </summary>
            public static FailureDefinitionId CannotSwapNestedGroups
            {
                get
                {
                    return new FailureDefinitionId("0xea7c2a88, 0x2685, 0x486c, 0xb6, 0xab, 0x9b, 0xc9, 0x45, 0x8e, 0x5f, 0xe3");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on model group type swap failure due to some child elements were deleted.
            /// </summary>
            public static FailureDefinitionId ChildrenDeletedOnGroupSwap
            {
                get
                {
                    return new FailureDefinitionId("0x438bd623, 0x8601, 0x4977, 0xa7, 0xc7, 0x2c, 0xbd, 0x58, 0xc5, 0xa5, 0xb2");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on model group type swap failure due to some child elements lost.
            /// </summary>
            public static FailureDefinitionId ChildrenLostOnGroupSwap
            {
                get
                {
                    return new FailureDefinitionId("0x5efcded6, 0x7868, 0x4f4a, 0x84, 0x65, 0x05, 0x0b, 0x23, 0xe5, 0x13, 0x56");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on detail group failed to be loaded that details of nested groups lost.
            /// </summary>
            public static FailureDefinitionId DetailsOfNestedGroupsLost
            {
                get
                {
                    return new FailureDefinitionId("0x9eaa71a3, 0x9ea5, 0x46a0, 0xb5, 0x24, 0x2b, 0xe1, 0xc3, 0xe5, 0x80, 0x30");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of dim references group member sketch
            /// </summary>
            public static FailureDefinitionId DimRefsGroupMemberSketch
            {
                get
                {
                    return new FailureDefinitionId("0x46ca6588, 0xd07c, 0x4802, 0xa7, 0x71, 0x22, 0x30, 0xf4, 0xe5, 0x6f, 0x91");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when binding members to a group, some associated constraints are removed
            /// </summary>
            public static FailureDefinitionId DimensionsOrTagsReferecedRemoved
            {
                get
                {
                    return new FailureDefinitionId("0x2cb45374, 0x7208, 0x4872, 0xab, 0x1c, 0x34, 0xb4, 0xc2, 0x53, 0x61, 0x55");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of editing nested group.
            /// </summary>
            public static FailureDefinitionId DontEditNestedGroup
            {
                get
                {
                    return new FailureDefinitionId("0x7f02de06, 0x9604, 0x4db5, 0xa6, 0x1f, 0x2f, 0xc6, 0x9a, 0x90, 0xa7, 0xbb");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when changed element is more than group group size threshold.
            /// </summary>
            public static FailureDefinitionId ElementChangedMoreThanAllowed
            {
                get
                {
                    return new FailureDefinitionId("0x1b48c114, 0xf987, 0x49dc, 0xb2, 0x5b, 0x3f, 0x28, 0xc9, 0xce, 0x9c, 0x66");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of an update group failing to restore subordinate elements.
            /// </summary>
            public static FailureDefinitionId ExcludedElementsRestoredInLink
            {
                get
                {
                    return new FailureDefinitionId("0xa065d994, 0xffd5, 0x4f7c, 0x95, 0x35, 0x3f, 0x08, 0x74, 0x02, 0xb4, 0x11");
                }
            }

            /// <summary>
            /// A FailureDefinition associated in group type change for failing to change level ref of group instance.
            /// </summary>
            public static FailureDefinitionId FailedToChangeGroupLevelRef
            {
                get
                {
                    return new FailureDefinitionId("0x43c4b584, 0xe966, 0x488d, 0x8c, 0xf1, 0x3a, 0x04, 0x77, 0xf0, 0x0e, 0xf2");
                }
            }

            /// <summary>
            /// A FailureDefinition associated in group type change for failed to set Master Group ID, implicit group might be lost 
            /// </summary>
            public static FailureDefinitionId FailedToSetMasterGroupId
            {
                get
                {
                    return new FailureDefinitionId("0xb0ed5963, 0xa7ea, 0x4c58, 0x88, 0x4e, 0x64, 0x3a, 0xc7, 0x97, 0xe5, 0xe4");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when failed to transform attached group.
            /// </summary>
            public static FailureDefinitionId FailedToTransformAttachedGroup
            {
                get
                {
                    return new FailureDefinitionId("0x2647bb39, 0x6681, 0x4b9a, 0x9d, 0x41, 0x05, 0xf9, 0xc7, 0xd1, 0x90, 0x27");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when groups amongst loaded groups were renamed in model group type change failure.
            /// </summary>
            public static FailureDefinitionId GroupAmongstLoadedRenamed
            {
                get
                {
                    return new FailureDefinitionId("0xdc94421a, 0x5b54, 0x4802, 0xa5, 0x21, 0x4d, 0xd6, 0x75, 0xd3, 0x81, 0xea");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of model lines with different line patterns are grouped.
            /// </summary>
            public static FailureDefinitionId GroupCannotMixBackAndForegroundDetail
            {
                get
                {
                    return new FailureDefinitionId("0x79e0504e, 0x4ab0, 0x4537, 0x92, 0xe3, 0xc3, 0xd6, 0x67, 0xf8, 0x40, 0x40");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of group can't be saved.
            /// </summary>
            public static FailureDefinitionId GroupCannotSave
            {
                get
                {
                    return new FailureDefinitionId("0x4d924351, 0xd649, 0x4b64, 0xa1, 0xc0, 0xa3, 0x87, 0xa0, 0xea, 0x2a, 0x31");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of group can't be saved warnning.
            /// </summary>
            public static FailureDefinitionId GroupCannotSaveWarn
            {
                get
                {
                    // This warning variant is a distinct identifier from GroupCannotSave.
                    return new FailureDefinitionId("0x84fc5340, 0x221f, 0x4396, 0xa3, 0xd0, 0x21, 0x5e, 0xac, 0x13, 0xc4, 0x57");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when group change type and some members has no place to be placed.
            /// </summary>
            public static FailureDefinitionId GroupChangeNoPlaceElements
            {
                get
                {
                    return new FailureDefinitionId("0x12afaf53, 0x0202, 0x4a27, 0x8e, 0xd0, 0xeb, 0x20, 0xdb, 0x9b, 0x08, 0x5d");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when there are duplicate groups can't be edited.
            /// </summary>
            public static FailureDefinitionId GroupEditModeNoDuplicates
            {
                get
                {
                    return new FailureDefinitionId("0xf8428554, 0x7f38, 0x41d9, 0xa1, 0x8f, 0xab, 0x1c, 0x1c, 0x06, 0xba, 0x36");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of a model groups with errors while updating.
            /// </summary>
            public static FailureDefinitionId GroupHadFailedElementsWhileUpdating
            {
                get
                {
                    return new FailureDefinitionId("0x4a81fe83, 0x93aa, 0x4b33, 0x95, 0xf1, 0x27, 0xd8, 0xcc, 0xf9, 0xde, 0xab");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of model group failing to propagate changes to instances while in sketch mode.
            /// </summary>
            public static FailureDefinitionId GroupPropagationFailedSketch
            {
                get
                {
                    return new FailureDefinitionId("0x414c2955, 0xf3fa, 0x4d04, 0xb2, 0x31, 0xf4, 0x60, 0x5f, 0x65, 0x6d, 0xf4");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of model group failing to propagate changes to instances for ungroup command.
            /// </summary>
            public static FailureDefinitionId GroupPropagationFailedUngroup
            {
                get
                {
                    return new FailureDefinitionId("0x8871dfba, 0x6f58, 0x4224, 0x8c, 0x40, 0xa6, 0xd8, 0x9d, 0x6a, 0x8b, 0x5f");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of model group canceling updating when propagating to some instances.
            /// </summary>
            public static FailureDefinitionId GroupPropagationUserCancelled
            {
                get
                {
                    return new FailureDefinitionId("0x7c594a7f, 0x796d, 0x4e0f, 0x93, 0x5b, 0x0c, 0x18, 0xc9, 0xff, 0xe6, 0x74");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of grouping elements did not share a similar view specific setting.
            /// </summary>
            public static FailureDefinitionId GroupViewSpecificDiffViews
            {
                get
                {
                    return new FailureDefinitionId("0x07c0442a, 0x81de, 0x4e79, 0x95, 0x7d, 0x1a, 0x9c, 0x0b, 0x77, 0x8a, 0x03");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of grouping model elements with view specific subordinates failure.
            /// </summary>
            public static FailureDefinitionId GroupedModelElemHasViewSpecificSubordinates
            {
                get
                {
                    return new FailureDefinitionId("0xdabd7932, 0xe222, 0x4952, 0x8d, 0x22, 0xab, 0xf0, 0x78, 0xea, 0x5c, 0x0b");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of a model group being in a cyclic dependency.
            /// </summary>
            public static FailureDefinitionId GroupsHasCycle
            {
                get
                {
                    return new FailureDefinitionId("0x24de20ee, 0x6ab0, 0x4394, 0x9c, 0x84, 0x69, 0x56, 0xc5, 0x57, 0x5d, 0xfd");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of groups have different members failure.
            /// </summary>
            public static FailureDefinitionId GroupsHaveDifferentMembers
            {
                get
                {
                    return new FailureDefinitionId("0x7b0c3147, 0xd0f4, 0x4df2, 0x84, 0xe2, 0xee, 0xab, 0xeb, 0x2a, 0x6e, 0xc3");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of group change failure that groups are not compatible for group type change.
            /// </summary>
            public static FailureDefinitionId GroupsNotCompatibleForTypeChange
            {
                get
                {
                    return new FailureDefinitionId("0xf8cb308c, 0x8e5d, 0x4bbb, 0xa8, 0x31, 0xda, 0x26, 0xd3, 0x8f, 0x84, 0xd5");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of loading group failure since it is invalid.
            /// </summary>
            public static FailureDefinitionId InvalidGroup
            {
                get
                {
                    return new FailureDefinitionId("0x56fcad5b, 0xb2d9, 0x458b, 0x92, 0x4c, 0x8c, 0xae, 0xbe, 0x72, 0xd6, 0x34");
                }
            }

            /// <summary>
            /// A FailureDefinition associated on deleting the last copy of a group.
            /// </summary>
            public static FailureDefinitionId LastCopyOfGroupDeleted
            {
                get
                {
                    // Unpadded fields appear in this literal; keep them as written.
                    return new FailureDefinitionId("0xd6fa4bcf, 0xfd0a, 0x4a95, 0xae, 0x23, 0x12, 0x5c, 0x1, 0x13, 0xaa, 0xb4");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when the last group member is excluded by design studio host.
            /// </summary>
            public static FailureDefinitionId LastGroupMemberExcluded
            {
                get
                {
                    return new FailureDefinitionId("0xf654a048, 0x6a1d, 0x4456, 0xab, 0x83, 0x1e, 0xc1, 0xb5, 0x20, 0x3f, 0x7a");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of visibility is not supported for linked element subordinate
            /// </summary>
            public static FailureDefinitionId LinkVisibilityLost
            {
                get
                {
                    return new FailureDefinitionId("0xbdf1290c, 0xf31f, 0x44ba, 0x87, 0x05, 0x32, 0x4d, 0x6a, 0xa6, 0x31, 0xc6");
                }
            }

            /// <summary>
            /// A FailureDefinition associated model group loding failure because it is aborted by user.
            /// </summary>
            public static FailureDefinitionId LoadOfGroupAbortedByUser
            {
                get
                {
                    return new FailureDefinitionId("0x41e63657, 0xdefd, 0x4bf2, 0xa9, 0x6e, 0x60, 0x83, 0x1e, 0xb3, 0x22, 0xc8");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of a model group align members warning.
            /// </summary>
            public static FailureDefinitionId MembersAlignWarn
            {
                get
                {
                    return new FailureDefinitionId("0xc01ed71c, 0xe972, 0x41ba, 0xa1, 0x99, 0xfa, 0x8a, 0xdf, 0x70, 0x6d, 0x7b");
                }
            }

            /// <summary>
            /// A FailureDefinition associated for model group failed restore subordinates of members after alignment.
            /// </summary>
            public static FailureDefinitionId MembersExcluded
            {
                get
                {
                    return new FailureDefinitionId("0x85da70bb, 0xc60b, 0x4353, 0x8e, 0x8b, 0xf0, 0x4e, 0xa4, 0x00, 0x7d, 0xe2");
                }
            }

            /// <summary>
            /// This property has no summary. It has its own identifier, separate from
            /// MembersExcluded above.
            /// </summary>
            public static FailureDefinitionId MembersExcludedWarn
            {
                get
                {
                    return new FailureDefinitionId("0xe7d780be, 0x851d, 0x47de, 0xa3, 0xf8, 0xb1, 0x9b, 0xa4, 0x98, 0xed, 0x8e");
                }
            }

            /// <summary>
            ///  A FailureDefinition associated when a model group that contains the attached detail groups in the original document is linked into the host project, and some members can’t continue to be included in the group, such as a grid.
            /// </summary>
            public static FailureDefinitionId MembersMovedToProjectToMakeConsistent
            {
                get
                {
                    return new FailureDefinitionId("0xdc04907c, 0xe23d, 0x4b7c, 0x86, 0x22, 0x2a, 0xcf, 0x53, 0x77, 0x74, 0x79");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of modifying multi groups
            /// </summary>
            public static FailureDefinitionId ModifyingMultiGroups
            {
                get
                {
                    return new FailureDefinitionId("0xf09eb52e, 0xedfd, 0x43fb, 0x94, 0x40, 0x98, 0x9a, 0x68, 0x21, 0x05, 0x1d");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of model group change type warning that felled to move element.
            /// </summary>
            public static FailureDefinitionId MoveElemFailed
            {
                get
                {
                    return new FailureDefinitionId("0x0ba03965, 0x79f7, 0x44dd, 0x82, 0xf4, 0x18, 0x43, 0x65, 0xd6, 0x3c, 0x5d");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of model group type change failing due to no suitable group type was found. 
            /// </summary>
            public static FailureDefinitionId NoAppropriateGroup
            {
                get
                {
                    return new FailureDefinitionId("0x41a01486, 0xb7f3, 0x4d26, 0xbc, 0xbe, 0xd2, 0x69, 0xbf, 0x32, 0x2b, 0x5e");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of no detail group type existed for model group type change.
            /// </summary>
            public static FailureDefinitionId NoDetailGroups
            {
                get
                {
                    return new FailureDefinitionId("0xc49fb3fb, 0x3bca, 0x4b73, 0xb5, 0x48, 0xd4, 0xdf, 0xa3, 0x17, 0xfd, 0x9e");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of no model group exist.
            /// </summary>
            public static FailureDefinitionId NoModelGroups
            {
                get
                {
                    return new FailureDefinitionId("0xdb9b2f8c, 0x83b8, 0x46ad, 0xb4, 0xfb, 0xd8, 0x38, 0xe9, 0xb4, 0xd9, 0x65");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when no swap group is being editted.
            /// </summary>
            public static FailureDefinitionId NoSwapGroupBeingEdited
            {
                get
                {
                    return new FailureDefinitionId("0x21425b60, 0x60ae, 0x48df, 0x86, 0x6e, 0xd9, 0x5f, 0x11, 0xb4, 0x83, 0x3c");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when none of the selected element is groupable.
            /// </summary>
            public static FailureDefinitionId NoneOfSelElemsGroupable
            {
                get
                {
                    return new FailureDefinitionId("0x7b8855e0, 0x1535, 0x455c, 0x9e, 0x08, 0x21, 0x3d, 0x51, 0x7f, 0x91, 0x23");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of the user provided file is not a group file.
            /// </summary>
            public static FailureDefinitionId NotAGroupFile
            {
                get
                {
                    return new FailureDefinitionId("0x33e20c54, 0x1d64, 0x487d, 0xb8, 0x6d, 0xc5, 0xe3, 0x6c, 0x08, 0x09, 0xbd");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of not all groups are fully restored.
            /// </summary>
            public static FailureDefinitionId NotAllGroupsFullyRestored
            {
                get
                {
                    return new FailureDefinitionId("0xa83ee178, 0x9fbb, 0x45ec, 0xbe, 0x50, 0x59, 0xf4, 0x80, 0xe4, 0xe9, 0xe0");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of place group failure.
            /// </summary>
            public static FailureDefinitionId PlaceGroupFailed
            {
                get
                {
                    return new FailureDefinitionId("0x8a25d4af, 0x0560, 0x40b0, 0xb3, 0x53, 0xe3, 0x00, 0xfa, 0x2d, 0x16, 0xe6");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of host problem while updating groups.
            /// </summary>
            public static FailureDefinitionId ProblemRegeneratingInGroupUpdate
            {
                get
                {
                    return new FailureDefinitionId("0x4fabf848, 0x7a5c, 0x424c, 0xbe, 0x24, 0x0f, 0xec, 0x15, 0xfe, 0x36, 0x07");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of loading/binding group with invalid references failure.
            /// </summary>
            public static FailureDefinitionId ReferencesOutsideGroupAreNotAllowed
            {
                get
                {
                    return new FailureDefinitionId("0x0ebcd3d4, 0xebf5, 0x4636, 0x81, 0xb4, 0x10, 0x15, 0x21, 0x14, 0x3a, 0xd4");
                }
            }

            /// <summary>
            /// A FailureDefinition associated of a sketch constraint was removed.
            /// </summary>
            public static FailureDefinitionId RemoveGroupSketchConstraintParent
            {
                get
                {
                    return new FailureDefinitionId("0x4b48a751, 0x86a7, 0x4130, 0xa4, 0x78, 0xdc, 0x35, 0x67, 0xd9, 0x0c, 0x04");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when removing element can't be grouped.
            /// </summary>
            public static FailureDefinitionId RemovingElemCannotBeGrouped
            {
                get
                {
                    return new FailureDefinitionId("0x1fcfaabb, 0x2679, 0x40b3, 0xbb, 0x13, 0xf9, 0x98, 0x11, 0xec, 0xd0, 0xf5");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when removing references from grouped curve.
            /// </summary>
            public static FailureDefinitionId RemovingReferencesFromGroupedCurve
            {
                get
                {
                    return new FailureDefinitionId("0xf9ce5a7c, 0xbed2, 0x442b, 0xb7, 0xfa, 0xec, 0xec, 0xc0, 0x4e, 0xf8, 0xb3");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to up date groups.
            /// </summary>
            public static FailureDefinitionId RevitUnableToUpadateGroups
            {
                get
                {
                    return new FailureDefinitionId("0xa3e9a422, 0x07ac, 0x484d, 0xb7, 0xc5, 0x00, 0x02, 0x56, 0x1a, 0xe4, 0x67");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when some group instance became empty.
            /// </summary>
            public static FailureDefinitionId SomeGroupInstsBecameEmpty
            {
                get
                {
                    return new FailureDefinitionId("0x9ec83340, 0x218e, 0x45ed, 0xb9, 0x7b, 0x0b, 0x6a, 0x49, 0x18, 0x7e, 0xb9");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when some member of the group is not check into the design studio. 
            /// </summary>
            public static FailureDefinitionId SomeMembersNotRestored
            {
                get
                {
                    return new FailureDefinitionId("0x0403d9bc, 0x5895, 0x4e1f, 0x91, 0x47, 0x43, 0x4a, 0x29, 0x8a, 0x2b, 0xff");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to bind link.
            /// </summary>
            public static FailureDefinitionId UnableToBindLink
            {
                get
                {
                    return new FailureDefinitionId("0x735d878f, 0x427b, 0x4454, 0x8c, 0x41, 0xc0, 0xff, 0x7e, 0x8a, 0x89, 0xf0");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when binding failed to replace implicit group instances with explicit.
            /// </summary>
            public static FailureDefinitionId UnableToBindLinkInstances
            {
                get
                {
                    return new FailureDefinitionId("0x18a5fd72, 0x9e5f, 0x41f0, 0x9d, 0x11, 0xfe, 0x3c, 0x89, 0x28, 0x6d, 0xdc");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when binding failed to convert implicit groups to explicit links.
            /// </summary>
            public static FailureDefinitionId UnableToConvertGroupsToLinks
            {
                get
                {
                    return new FailureDefinitionId("0x83637480, 0x1540, 0x4303, 0x94, 0xe1, 0x87, 0xc1, 0x83, 0x06, 0xe9, 0x57");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to create attached group.
            /// </summary>
            public static FailureDefinitionId UnableToCreateAttachedGroup
            {
                get
                {
                    return new FailureDefinitionId("0x0e5e0c54, 0x7656, 0x4f2a, 0xa4, 0x84, 0x36, 0xff, 0x89, 0x9c, 0x18, 0x31");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to detach group.
            /// </summary>
            public static FailureDefinitionId UnableToDetachGroup
            {
                get
                {
                    return new FailureDefinitionId("0x18ae6480, 0xb4b8, 0x48f5, 0xb8, 0x2f, 0x96, 0x31, 0x17, 0xcc, 0x5a, 0xfe");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to exclude elements.
            /// </summary>
            public static FailureDefinitionId UnableToExcludeElems
            {
                get
                {
                    return new FailureDefinitionId("0x47fcff20, 0x9636, 0x44c6, 0x83, 0x1d, 0x1b, 0xfc, 0xec, 0xf3, 0x74, 0x8f");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to create group.
            /// </summary>
            public static FailureDefinitionId UnableToGroupElems
            {
                get
                {
                    return new FailureDefinitionId("0x34fd5e05, 0xeadc, 0x4c80, 0x87, 0x01, 0x12, 0x06, 0x37, 0x98, 0xb5, 0x66");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to load attached group.
            /// </summary>
            public static FailureDefinitionId UnableToLoadAttachedGroup
            {
                get
                {
                    return new FailureDefinitionId("0xeed05d24, 0x79de, 0x4aa6, 0xac, 0x24, 0x55, 0xbe, 0x77, 0x5b, 0x6d, 0x38");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to load a detail group.
            /// </summary>
            public static FailureDefinitionId UnableToLoadDetailGroup
            {
                get
                {
                    return new FailureDefinitionId("0x1b527f58, 0x4a94, 0x4746, 0x84, 0x37, 0x18, 0x07, 0x86, 0xf7, 0x38, 0x94");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to load a group.
            /// </summary>
            public static FailureDefinitionId UnableToLoadGroup
            {
                get
                {
                    return new FailureDefinitionId("0x0aa3947e, 0x6b9f, 0x46d5, 0x80, 0xc3, 0x21, 0xba, 0x0e, 0xa3, 0xaf, 0x6b");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to maintain exclusions.
            /// </summary>
            public static FailureDefinitionId UnableToMaintainExclusions
            {
                get
                {
                    return new FailureDefinitionId("0x1c0a812e, 0x0e79, 0x423a, 0xbe, 0x15, 0x5d, 0xfd, 0xb7, 0xf7, 0x1f, 0x7c");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to maintain exclusions warning.
            /// </summary>
            public static FailureDefinitionId UnableToMaintainExclusionsWarn
            {
                get
                {
                    // This warning variant is a distinct identifier from
                    // UnableToMaintainExclusions.
                    return new FailureDefinitionId("0xb501af1d, 0x619f, 0x4137, 0x8c, 0x9a, 0x88, 0x80, 0x63, 0x2d, 0xa9, 0x75");
                }
            }

            /// <summary>
            /// A FailureDefinition associated when unable to move elements to project to make consistent.
            /// </summary>
            public static FailureDefinitionId UnableToMoveElemsToProject
            {
                get
                {
                    return new FailureDefinitionId("0x89c0c42e, 0x8ddf, 0x424e, 0xa5, 0xd2, 0xef, 0xf1, 0x4a, 0x6c, 0xa0, 0x65");
                }
            }

        }

    }
}
