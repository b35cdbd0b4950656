namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Beams in Revit.
        /// </summary>
        public static class BeamFailures
        {
            /// <summary>
            /// Failure that is shown when end user tries to bend a beam of a wrong beam type.
            /// Only a steel beam type is allowed.
            /// </summary>
            public static FailureDefinitionId CannotBendBeamType
            {
                // Each read builds a new FailureDefinitionId from this fixed string. Add-ins
                // compare against it to recognise the failure, so the text must stay as written.
                get { return new FailureDefinitionId("0xa641b8ce, 0x8a87, 0x433c, 0xbf, 0x93, 0x20, 0x10, 0x36, 0xa2, 0xca, 0x97"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Beam Systems in Revit.
        /// </summary>
        public static class BeamSystemFailures
        {
            /// <summary>
            /// Failure that is shown when end user defines a width of a beam system edge beam wider than the area between array of primary beams.
            /// Edge beam width should not be defined or be defined less than the distance between the first and last primary beams.
            /// </summary>
            public static FailureDefinitionId BeamSystemEdgeBeamTooWide
            {
                // The string lists eleven hex fields in the same order as every other id here, and
                // must not be reordered or reformatted.
                get { return new FailureDefinitionId("0xc749901c, 0x95f6, 0x4c09, 0x9e, 0x1c, 0xbd, 0x3f, 0x4b, 0xe6, 0x08, 0x5e"); }
            }

            /// <summary>
            /// Failure that is shown when end user specifies the primary/secondary beam spacing too small to create a correct beams array.
            /// </summary>
            public static FailureDefinitionId BeamSystemHasTooManyBeams
            {
                // This id and the edge-beam one above are separate definitions, so a handler for
                // one will not catch the other.
                get { return new FailureDefinitionId("0xbfeb194b, 0x44e6, 0x48e8, 0x80, 0xd1, 0xd6, 0x77, 0x8e, 0xa1, 0x63, 0xd7"); }
            }

            /// <summary>
            /// Failure that is shown when beam system tag is created in a 3D view.
            /// </summary>
            public static FailureDefinitionId BeamSystemTagBadView
            {
                get { return new FailureDefinitionId("0xf3557ed1, 0x493b, 0x4717, 0xb2, 0x33, 0xe5, 0x18, 0xba, 0x56, 0x7d, 0xd8"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with bends in Revit.
        /// </summary>
        public static class BendFailures
        {
            /// <summary>
            /// Failure that is shown when a selected bend has an angle that contradicts to the criteria of segment fabrication.
            /// </summary>
            public static FailureDefinitionId BendAngleIsUnacceptable
            {
                // Bend ids follow the same pattern: a fixed string with a fresh instance returned
                // on every access.
                get { return new FailureDefinitionId("0xeffbff9e, 0xbede, 0x4911, 0xaf, 0xa7, 0xe7, 0xa8, 0x30, 0x68, 0x20, 0x52"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to delete middle bend of Z-section representing self-closing two-curve profile.
            /// </summary>
            public static FailureDefinitionId DeleteMiddleBendNotAllowed
            {
                get { return new FailureDefinitionId("0x93ca2989, 0x776c, 0x4483, 0x98, 0x61, 0x97, 0x7a, 0x5b, 0x3b, 0x34, 0xbb"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to delete a segment pertaining to bank that may not be smaller than two segments.
            /// </summary>
            public static FailureDefinitionId DeleteSegmentInBankNotAllowed
            {
                get { return new FailureDefinitionId("0x6788d629, 0x8ba4, 0x4cdf, 0x92, 0xfb, 0x33, 0x92, 0x15, 0xb2, 0xd2, 0xf7"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a control edge of a shape profile which cannot be reshaped by manually moving control edges.
            /// Such profiles are typically those corresponding to square tube, round tube and C-section and may not be bent by an end user.
            /// </summary>
            public static FailureDefinitionId NotBentControl
            {
                // This is separate from the NotBent ids below, which cover objects that are not
                // "bent". This one covers profiles that cannot be reshaped at all.
                get { return new FailureDefinitionId("0x12dc6061, 0xf171, 0x4f4a, 0x9b, 0x1a, 0x75, 0x0f, 0x45, 0x8e, 0x86, 0x04"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a detail component that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentDetailComponent
            {
                // Each NotBent id below is tied to one element kind. A handler for one kind
                // matches only that kind, not the whole group.
                get { return new FailureDefinitionId("0x20887264, 0x339e, 0x4e04, 0x87, 0x6a, 0x97, 0xf7, 0xb0, 0x47, 0x13, 0x92"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a filled region that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentFilledRegion
            {
                get { return new FailureDefinitionId("0x179d6ed5, 0xbf21, 0x4445, 0xaf, 0x50, 0x63, 0xee, 0x15, 0x52, 0x2a, 0x30"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend an image that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentImage
            {
                get { return new FailureDefinitionId("0x953d839d, 0x7714, 0x455d, 0x83, 0x6c, 0xa1, 0x2f, 0x5d, 0x19, 0x83, 0x85"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend an import that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentImport
            {
                get { return new FailureDefinitionId("0xeaffb03c, 0xbad9, 0x45ce, 0x8b, 0x08, 0x22, 0x06, 0x77, 0x74, 0x35, 0x62"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a masking region that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentMaskingRegion
            {
                get { return new FailureDefinitionId("0x62597805, 0x627d, 0x4399, 0xb6, 0x63, 0xf8, 0xa6, 0x98, 0xc6, 0xc7, 0x28"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a model line that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentModelLine
            {
                get { return new FailureDefinitionId("0x5113728c, 0x88cd, 0x4233, 0xa4, 0xf9, 0x71, 0x8a, 0xc5, 0x42, 0x52, 0xba"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend an opening that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentOpening
            {
                get { return new FailureDefinitionId("0x361c612d, 0xbdf1, 0x4686, 0x9d, 0xc2, 0x65, 0x02, 0x0f, 0x55, 0x51, 0xac"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a reference line that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentRefLine
            {
                get { return new FailureDefinitionId("0x5f7e05d6, 0x615a, 0x4c4e, 0x92, 0xdc, 0x7e, 0x92, 0x43, 0x22, 0xb1, 0xc3"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a reference plane that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentRefPlane
            {
                get { return new FailureDefinitionId("0xc980fdf5, 0x9255, 0x41fd, 0xac, 0xc6, 0xd7, 0x2a, 0x59, 0x03, 0xe2, 0x36"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend an imported family that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentSharedFamily
            {
                get { return new FailureDefinitionId("0x339a941c, 0x6813, 0x4648, 0xbc, 0x16, 0x48, 0x7b, 0x2e, 0xcb, 0xce, 0x0a"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a symbol that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentSymbol
            {
                get { return new FailureDefinitionId("0xa38b85fd, 0x66ad, 0x4329, 0xab, 0xe3, 0x7c, 0x0d, 0x74, 0xb8, 0xcf, 0x51"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to un-bend a symbolic line that is not "bent".
            /// </summary>
            public static FailureDefinitionId NotBentSymbolicLine
            {
                get { return new FailureDefinitionId("0x80b55b92, 0xed68, 0x433f, 0x9d, 0xaf, 0x29, 0x06, 0x06, 0x58, 0x76, 0x26"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Blends in Revit.
        /// </summary>
        public static class BlendFailures
        {
            /// <summary>
            /// Failure that is shown when end user tries to draw a blend on top of a plane perpendicular to the sketch plane.
            /// </summary>
            public static FailureDefinitionId CannotDrawBlend
            {
                get { return new FailureDefinitionId("0xb6820702, 0xeeba, 0x4f63, 0xaf, 0x24, 0x77, 0xf8, 0x4e, 0x47, 0xa3, 0xf6"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with ColorFills in Revit.
        /// </summary>
        public static class ColorFillFailures
        {
            /// <summary>
            /// Failure that is shown when end user tries to set a second color fill legend in a non-planar 3D view.
            /// </summary>
            public static FailureDefinitionId OnlyOneColorFillNonPlan
            {
                // Colour-fill ids keep the same fixed-string form as the rest of the catalogue.
                get { return new FailureDefinitionId("0x2c059c91, 0x85fe, 0x4672, 0x89, 0xb3, 0x52, 0x4f, 0x62, 0x18, 0x1f, 0xb1"); }
            }

            /// <summary>
            /// Failure that is shown when end user tries to set a color fill legend created from system color scheme.
            /// </summary>
            public static FailureDefinitionId SymtemColorFillLegendNotAllowed
            {
                // The property name is used as it stands. Renaming it would break callers that
                // reference it, even though the id string would not change.
                get { return new FailureDefinitionId("0xcc9187ae, 0x8369, 0x4815, 0xa5, 0x06, 0xf9, 0xc0, 0xd4, 0x6e, 0x40, 0xff"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Columns in Revit.
        /// </summary>
        public static class ColumnFailures
        {
            /// <summary>
            /// Failure that is shown when end user tries to attach one column to another one with concrete as a material.
            /// </summary>
            public static FailureDefinitionId ColumnAndTargetAreConcrete
            {
                get { return new FailureDefinitionId("0x3186b996, 0x7685, 0x4a55, 0xac, 0x87, 0x83, 0x41, 0x61, 0xde, 0xf2, 0xcc"); }
            }

            /// <summary>
            /// This failure requires that the element's "Base Elevation" parameter value is below the associated "Top Elevation".
            /// 
            /// This failure may appear as a warning in the current release.
            /// </summary>
            public static FailureDefinitionId ColumnBaseAboveTopError
            {
                // This Error id and ColumnBaseAboveTopFailure below share a summary but carry
                // different strings. A handler that wants both must check both.
                get { return new FailureDefinitionId("0x6ac8b1a7, 0x4c0a, 0x4610, 0x98, 0x2e, 0x0d, 0x31, 0x64, 0x31, 0x64, 0x1d"); }
            }

            /// <summary>
            /// This failure requires that the element's "Base Elevation" parameter value is below the associated "Top Elevation".
            /// </summary>
            public static FailureDefinitionId ColumnBaseAboveTopFailure
            {
                // This is the non-Error counterpart of ColumnBaseAboveTopError, and its id string
                // differs.
                get { return new FailureDefinitionId("0xb37146ea, 0x83c4, 0x4c7b, 0xa4, 0x27, 0xb8, 0xf5, 0x35, 0x6b, 0xad, 0x48"); }
            }

            /// <summary>
            /// Failure that is shown when the IPE column doesn't intersect the location line of a beam and the user is trying to join them. 
            /// </summary>
            public static FailureDefinitionId ColumnJoinNonhitFailure
            {
                // Some fields here are written without leading zeros, such as 0xc56 and 0x0. The
                // text must be copied exactly as it is, not re-padded.
                get { return new FailureDefinitionId("0x271917a1, 0xc56, 0x4656, 0x86, 0xe9, 0x0, 0x1b, 0x47, 0xc3, 0xae, 0x5e"); }
            }

            /// <summary>
            /// This failure requires that the element's "Top Elevation" parameter value is above the associated "Base Elevation".
            /// 
            /// This failure may appear as a warning in the current release.
            /// </summary>
            public static FailureDefinitionId ColumnTopBelowBaseError
            {
                // This pairs with ColumnTopBelowBaseFailure, which has the same summary but a
                // separate id.
                get { return new FailureDefinitionId("0xff59afa5, 0xe42c, 0x4a01, 0xb0, 0x25, 0xe0, 0xe3, 0x13, 0xdd, 0x0c, 0x09"); }
            }

            /// <summary>
            /// This failure requires that the element's "Top Elevation" parameter value is above the associated "Base Elevation".
            /// </summary>
            public static FailureDefinitionId ColumnTopBelowBaseFailure
            {
                // This is the counterpart of ColumnTopBelowBaseError.
                get { return new FailureDefinitionId("0x8d0ba3a9, 0xeb98, 0x4db7, 0xa3, 0xe6, 0x88, 0xf1, 0xbc, 0xd1, 0x48, 0x1a"); }
            }

            /// <summary>
            /// This failure requires that the element's "Base Elevation" parameter value is below the associated "Top Elevation".
            /// 
            /// This failure may appear as a warning in the current release.
            /// </summary>
            public static FailureDefinitionId ColumnZeroHeightError
            {
                // The summary repeats the base/top rule, but the name refers to zero height. This
                // id is still distinct from ColumnBaseAboveTopError.
                get { return new FailureDefinitionId("0xf3171052, 0x3271, 0x437c, 0x92, 0x2b, 0x88, 0xdd, 0x99, 0xc5, 0x56, 0x43"); }
            }

            /// <summary>
            /// This failure requires that the element's "Base Elevation" parameter value is below the associated "Top Elevation".
            /// </summary>
            public static FailureDefinitionId ColumnZeroHeightFailure
            {
                // This is the counterpart of ColumnZeroHeightError, with its own id string.
                get { return new FailureDefinitionId("0x62637e47, 0x47e2, 0x4cb4, 0x9a, 0x99, 0xd3, 0x87, 0xbe, 0x61, 0x53, 0x64"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Columns Inside Walls in Revit.
        /// </summary>
        public static class ColumnInsideWallFailures
        {
            /// <summary>
            /// Failure that is shown when end user creates any kind fixture that is located inside the host wall.
            /// </summary>
            public static FailureDefinitionId ColumnInsideWall
            {
                // This class also holds the coping and shadow-join ids below, so lookups for those
                // go through ColumnInsideWallFailures.
                get { return new FailureDefinitionId("0x505d84a1, 0x67e4, 0x4987, 0x82, 0x87, 0x21, 0xad, 0x17, 0x92, 0xff, 0xe9"); }
            }

            /// <summary>
            /// Failure that is shown if the joins are failed due to the extension.
            /// </summary>
            public static FailureDefinitionId CopingWarningExtension
            {
                get { return new FailureDefinitionId("0x19023a24, 0xbd49, 0x4da2, 0xa6, 0x03, 0xf5, 0x91, 0xbd, 0xc4, 0x9a, 0x93"); }
            }

            /// <summary>
            /// Failure that is shown if some joins are removed after adding new members.
            /// </summary>
            public static FailureDefinitionId CopingWarningIgnored
            {
                get { return new FailureDefinitionId("0x6c906ca5, 0x8ccf, 0x41bf, 0xaa, 0x99, 0xad, 0x5c, 0x85, 0xcb, 0x36, 0xe2"); }
            }

            /// <summary>
            /// Failure that is shown when the column is joined with the beam, but some of the changes in the beam have removed the joint.
            /// </summary>
            public static FailureDefinitionId CopingWarningMedium
            {
                get { return new FailureDefinitionId("0x10fee75a, 0x98de, 0x44d2, 0xac, 0x3b, 0x5a, 0x2f, 0xf1, 0x52, 0xf2, 0xc2"); }
            }

            /// <summary>
            /// Failure that is shown if the joins are failed due to the manual offset.
            /// </summary>
            public static FailureDefinitionId CopingWarningOffset
            {
                get { return new FailureDefinitionId("0x298c9dbf, 0xc36e, 0x4507, 0x85, 0x17, 0x09, 0x9a, 0xdb, 0x0b, 0x7d, 0x44"); }
            }

            /// <summary>
            /// Failure that is shown if the join is still being created and has not been set to 'Manually cut'.
            /// </summary>
            public static FailureDefinitionId StartCutShadowJoin
            {
                // StartCutShadowJoin and StopCutShadowJoin have distinct ids and must not be
                // treated as one failure.
                get { return new FailureDefinitionId("0xed283873, 0xb073, 0x4d64, 0xbd, 0x84, 0x09, 0x41, 0x46, 0x71, 0x58, 0xb2"); }
            }

            /// <summary>
            /// Failure that is shown if the join is done by user and is set to the 'Manually cut'.
            /// </summary>
            public static FailureDefinitionId StopCutShadowJoin
            {
                get { return new FailureDefinitionId("0x1aaa0289, 0x300c, 0x41b2, 0xbc, 0xff, 0x53, 0xa0, 0x3a, 0x6c, 0x53, 0x2b"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Component Repeater in Revit.
        /// </summary>
        public static class ComponentRepeaterFailures
        {
            public static FailureDefinitionId ComponentRepeater_InvalidFamilyOnReload
            {
                // This id is returned exactly as written.
                get { return new FailureDefinitionId("0x31bee5e6, 0x3559, 0x44ef, 0x97, 0x5c, 0x2a, 0xc0, 0x4a, 0x7c, 0x2a, 0xed"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to delete the only instance in the repeater.
            /// </summary>
            public static FailureDefinitionId ComponentRepeater_ThereIsOnlyOneInstanceInThisRepeater
            {
                // A field is written as 0xa rather than two digits. The string is kept exactly as
                // written.
                get { return new FailureDefinitionId("0xff072d0c, 0x73bb, 0x4e4d, 0x80, 0xa, 0x61, 0x18, 0x1f, 0x70, 0x83, 0x8e"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Component Repeater Slot in Revit.
        /// </summary>
        public static class ComponentRepeaterSlotFailures
        {
            public static FailureDefinitionId ComponentRepeaterSlot_InvalidFamilyOnReload
            {
                // This reload id is separate from the repeater one in ComponentRepeaterFailures,
                // even though the names match apart from "Slot".
                get { return new FailureDefinitionId("0xa162afef, 0x3393, 0x4446, 0xb8, 0x7f, 0x25, 0xdf, 0x26, 0x5e, 0x7, 0xcc"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with connectors in Revit.
        /// </summary>
        public static class ConnectorFailures
        {
            /// <summary>
            /// Failure that is shown while attempting to modify geometry of air terminal so its center is not in the center of terminating branch.
            /// </summary>
            public static FailureDefinitionId AirTerminalCenterNotAligned
            {
                // Connector ids are the largest group. Every property here returns a new instance
                // built from its own fixed string.
                get { return new FailureDefinitionId("0xbeecee59, 0x93e9, 0x48fb, 0xa9, 0xcb, 0x14, 0x72, 0x45, 0x76, 0xcd, 0xae"); }
            }

            /// <summary>
            /// Failure that is shown when all elements have been removed from a circuit group.
            /// </summary>
            public static FailureDefinitionId AllElementsRemovedFromCircuitGroup
            {
                get { return new FailureDefinitionId("0x97af86c1, 0xacea, 0x42ce, 0xa8, 0xc1, 0xc9, 0x3d, 0x2a, 0x22, 0x80, 0x7f"); }
            }

            /// <summary>
            /// Failure that checks if connectors of neighbour elements are connected or not. 
            /// </summary>
            public static FailureDefinitionId DisconnectedElements
            {
                get { return new FailureDefinitionId("0xefddbd0d, 0x93c3, 0x46cf, 0xa1, 0x1d, 0x3f, 0xaa, 0xf6, 0xd1, 0x1a, 0xd8"); }
            }

            public static FailureDefinitionId DuctPipeOpositDirection
            {
                // The property name is used as it stands.
                get { return new FailureDefinitionId("0x16b94fda, 0x5948, 0x47ff, 0xa8, 0xbb, 0x67, 0x5c, 0x2d, 0x2a, 0xcf, 0x70"); }
            }

            /// <summary>
            /// Failure that is shown when fabrication resizing tool places fabrication parts in system unassigned..
            /// </summary>
            public static FailureDefinitionId ElementAssignedToDefaultSystem
            {
                get { return new FailureDefinitionId("0xe0050eda, 0xd1d6, 0x403e, 0xa4, 0xec, 0xaa, 0x1c, 0x70, 0xad, 0xa2, 0xbb"); }
            }

            /// <summary>
            /// Failure that is shown while trying lock parameters in elements that are disconnected connectors.
            /// </summary>
            public static FailureDefinitionId ElementsAreDisconnected
            {
                get { return new FailureDefinitionId("0xa660844a, 0x0233, 0x4057, 0xaf, 0x55, 0x15, 0x94, 0xb5, 0x30, 0xd7, 0xb5"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to move a duct or a pipe which is connected to a fitting or an equipment.
            /// </summary>
            public static FailureDefinitionId ElementsConnectedToParent
            {
                get { return new FailureDefinitionId("0x96a76666, 0xdb46, 0x4655, 0x89, 0x3d, 0x11, 0x40, 0xe3, 0x25, 0x70, 0xc4"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to connect elements that are extremely far away one from another.
            /// </summary>
            public static FailureDefinitionId ElementsNeedToBeDisconnected
            {
                get { return new FailureDefinitionId("0x8e737866, 0xae49, 0x46a0, 0x8f, 0x7d, 0xc8, 0x80, 0x5d, 0x45, 0x9f, 0x87"); }
            }

            /// <summary>
            /// Failure that is shown when a fabricated fitting does not have the parent of another item.
            /// </summary>
            public static FailureDefinitionId ExistsForSelectedElement
            {
                get { return new FailureDefinitionId("0xd85dfa7b, 0xd344, 0x48c3, 0xb9, 0x25, 0x50, 0x5e, 0xbf, 0x52, 0xa8, 0x45"); }
            }

            /// <summary>
            /// Failure that is shown when fitting is placed out of the duct. 
            /// </summary>
            public static FailureDefinitionId FittingMustBeOnDuct
            {
                get { return new FailureDefinitionId("0x69f669cb, 0x8551, 0x49cb, 0xb7, 0xd2, 0x82, 0x13, 0x05, 0x6b, 0x95, 0x78"); }
            }

            /// <summary>
            /// Failure that is shown when fitting is placed out of the duct. This failure is not critical.  
            /// </summary>
            public static FailureDefinitionId FittingMustBeOnDuctWarn
            {
                // The Warn variant carries a different id from FittingMustBeOnDuct. The summary
                // describes it as not critical, but a handler must match each id on its own.
                get { return new FailureDefinitionId("0x37704b1c, 0xde05, 0x43bd, 0x85, 0x0, 0x1, 0x52, 0x2b, 0xdf, 0x1c, 0x90"); }
            }

            /// <summary>
            /// Failure that is shown when fitting is placed out of the pipe. 
            /// </summary>
            public static FailureDefinitionId FittingMustBeOnPipe
            {
                get { return new FailureDefinitionId("0xd715decd, 0x286c, 0x4a9b, 0x9e, 0x84, 0xad, 0xa9, 0xc9, 0xdf, 0x74, 0x9d"); }
            }

            /// <summary>
            /// Failure that is shown when fitting is placed out of the pipe. This failure is not critical.  
            /// </summary>
            public static FailureDefinitionId FittingMustBeOnPipeWarn
            {
                // This id is separate from FittingMustBeOnPipe, matching the duct pair above.
                get { return new FailureDefinitionId("0xf4307247, 0xdb46, 0x43d8, 0x97, 0x85, 0x26, 0xe1, 0x4c, 0x4f, 0x99, 0x30"); }
            }

            /// <summary>
            /// Failure that is shown when connector reference property is invalid for given adapter.
            /// </summary>
            public static FailureDefinitionId InvalidConnectionRef
            {
                get { return new FailureDefinitionId("0xc758f24c, 0xabe2, 0x44ed, 0xbb, 0xc8, 0x36, 0xf1, 0xeb, 0x92, 0x74, 0x84"); }
            }

            /// <summary>
            /// Failure that is shown when the connector being defined has been removed from family via a resize operation.
            /// </summary>
            public static FailureDefinitionId InvalidConnector
            {
                get { return new FailureDefinitionId("0x7a519e15, 0xc62f, 0x41d8, 0x9a, 0x38, 0x82, 0xa2, 0x7e, 0x72, 0xfa, 0xe2"); }
            }

            /// <summary>
            /// Failure validates Load Classification before commit to family document.
            /// </summary>
            public static FailureDefinitionId InvalidLoadClassificationValue
            {
                get { return new FailureDefinitionId("0xc0af6ff1, 0x698a, 0x4404, 0x85, 0xc6, 0x8d, 0xe5, 0x4d, 0xe2, 0x71, 0x19"); }
            }

            /// <summary>
            /// Failure validates Power Factor before commit to a family document.
            /// </summary>
            public static FailureDefinitionId InvalidPowerFactorValue
            {
                get { return new FailureDefinitionId("0x351f2c72, 0x47f0, 0x439f, 0x87, 0x27, 0x49, 0x7d, 0xf5, 0xa9, 0xe1, 0x2d"); }
            }

            /// <summary>
            /// Failure that is shown when connected pipes have wrong joint genders.
            /// </summary>
            public static FailureDefinitionId JointGenderMismatch
            {
                get { return new FailureDefinitionId("0xc815bf27, 0xa805, 0x43e3, 0xa5, 0xfc, 0xd6, 0xe9, 0x7, 0x4e, 0xdb, 0x2a"); }
            }

            /// <summary>
            /// Failure that is shown when connected pipes have wrong joint shapes.
            /// </summary>
            public static FailureDefinitionId JointShapeMismatch
            {
                // The first field is shorter than in most ids. The string must be copied exactly,
                // not padded.
                get { return new FailureDefinitionId("0xc4f67d, 0x80f1, 0x4e38, 0xbe, 0x0, 0x5b, 0x6e, 0x69, 0xb5, 0x9, 0xb1"); }
            }

            /// <summary>
            /// Failure that is shown when connected pipes have wrong joint size.
            /// </summary>
            public static FailureDefinitionId JointSizeMismatch
            {
                get { return new FailureDefinitionId("0x1b4b5dbd, 0xdb5d, 0x49d2, 0xad, 0xdd, 0xe5, 0xef, 0xb2, 0xf5, 0xc1, 0x49"); }
            }

            /// <summary>
            /// Failure that is shown when connected pipes have wrong joint types.
            /// </summary>
            public static FailureDefinitionId JointTypeMismatch
            {
                get { return new FailureDefinitionId("0xc3194472, 0x21cf, 0x47b0, 0x8e, 0x2a, 0x41, 0x63, 0xdb, 0x72, 0x1d, 0x82"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to select a new layout for a connector.
            /// </summary>
            public static FailureDefinitionId LayoutConnector
            {
                get { return new FailureDefinitionId("0xa2a7a253, 0xef5d, 0x4879, 0x8c, 0x3c, 0x52, 0x70, 0x95, 0xe3, 0xbc, 0x4c"); }
            }

            /// <summary>
            /// Failure that is shown when user is trying moving elements with mis-matched connectors.
            /// </summary>
            public static FailureDefinitionId MismatchNoAvailableConnector
            {
                get { return new FailureDefinitionId("0xcad86a80, 0xfc31, 0x4130, 0xba, 0x7f, 0xe2, 0x6d, 0xa0, 0xa, 0xf, 0x39"); }
            }

            /// <summary>
            /// Failure that is shown when pipe connectors belong to more then one network.
            /// </summary>
            public static FailureDefinitionId MultipleNetwork
            {
                get { return new FailureDefinitionId("0xc1da5ba6, 0x6269, 0x41a5, 0x9c, 0x6f, 0xcd, 0xd6, 0xf0, 0x70, 0xf3, 0x2d"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to use the electrical circuit dialog for a circuit with a broken network.
            /// </summary>
            public static FailureDefinitionId NetworkValidityError
            {
                get { return new FailureDefinitionId("0xdd0a16ea, 0x9d2c, 0x467d, 0xb0, 0x2c, 0x5d, 0x86, 0x47, 0x4a, 0x50, 0x41"); }
            }

            /// <summary>
            /// Failure that is shown when network validity is broken, and some element was disconnect from network. 
            /// </summary>
            public static FailureDefinitionId NetworkValidityErrorWasDisconnected
            {
                get { return new FailureDefinitionId("0x5f456293, 0xdbd0, 0x4bdc, 0x8d, 0x34, 0xdd, 0xa4, 0x25, 0x20, 0xfc, 0x39"); }
            }

            /// <summary>
            /// Failure that shows pipe without defined loss.
            /// </summary>
            public static FailureDefinitionId NoLossDefined
            {
                get { return new FailureDefinitionId("0x068074aa, 0x1fe7, 0x48f3, 0xb9, 0xee, 0x0e, 0x1d, 0xb2, 0xfa, 0x5e, 0xa7"); }
            }

            /// <summary>
            /// Failure shows missing CRefDuct.txt or CRefDuct.xml files.
            /// </summary>
            public static FailureDefinitionId NoSupportKCoefficientTable
            {
                get { return new FailureDefinitionId("0xb6ea0a08, 0x695b, 0x4f0b, 0xa6, 0xa3, 0xa2, 0x0, 0x39, 0x12, 0x3, 0xc6"); }
            }

            /// <summary>
            /// Failure that is shown when you try to unlink elements linked into group.
            /// </summary>
            public static FailureDefinitionId NotAllowedToModifyGroupElementsError
            {
                // The Error and Warning versions share a summary but have different ids.
                get { return new FailureDefinitionId("0x840b785, 0x6df2, 0x4209, 0xb9, 0xab, 0xe6, 0x55, 0x16, 0xb2, 0xc6, 0x59"); }
            }

            /// <summary>
            /// Failure that is shown when you try to unlink elements linked into group.
            /// </summary>
            public static FailureDefinitionId NotAllowedToModifyGroupElementsWarning
            {
                get { return new FailureDefinitionId("0xb92d3691, 0xaa1c, 0x4575, 0xb2, 0xaa, 0xe9, 0xe0, 0x5, 0x4f, 0x7f, 0x94"); }
            }

            /// <summary>
            /// Failure that is shown when connection is disconnected.
            /// </summary>
            public static FailureDefinitionId OpenConnector
            {
                get { return new FailureDefinitionId("0x8ab06826, 0xdde5, 0x4749, 0xa9, 0xa0, 0xa4, 0x9d, 0xe1, 0x7a, 0x32, 0x0"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to use the electrical circuit dialog for a circuit with a broken network.
            /// </summary>
            public static FailureDefinitionId RbsNetworkValidityError
            {
                // This shares a summary with NetworkValidityError but has a different string, so
                // the two cannot be used interchangeably.
                get { return new FailureDefinitionId("0xfb5a3844, 0xa1e5, 0x4af9, 0xb4, 0xd6, 0xb6, 0x53, 0xa0, 0xdf, 0xb8, 0x83"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to disconnect a duct or a pipe with internal flowing doesn't match dominant direction.
            /// </summary>
            public static FailureDefinitionId RemoveConnectorLinkWarn
            {
                get { return new FailureDefinitionId("0xaba243ad, 0xdb70, 0x4e1e, 0xac, 0xcd, 0xce, 0xf8, 0x92, 0xff, 0x2e, 0x22"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to disconnect a duct or a pipe with internal flowing doesn't match dominant direction. This failure is not critical.
            /// </summary>
            public static FailureDefinitionId RemoveConnectorLinksWarn
            {
                // The singular and plural RemoveConnectorLink names have different ids. The plural
                // one is described as not critical.
                get { return new FailureDefinitionId("0xddaca0af, 0xb6d2, 0x4582, 0xae, 0x31, 0x63, 0xd2, 0x64, 0xab, 0x77, 0x22"); }
            }

            /// <summary>
            /// Failure that is shown when connected ducts have non-matching connectors.
            /// </summary>
            public static FailureDefinitionId ShapesNotMatch
            {
                get { return new FailureDefinitionId("0xeee5d266, 0xd437, 0x45d5, 0xb8, 0x63, 0x66, 0xcd, 0x36, 0xb9, 0xe0, 0xd7"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to select a new sizing method for a connector.
            /// </summary>
            public static FailureDefinitionId SizingCalculationFlowOnlyWarn
            {
                get { return new FailureDefinitionId("0x2b456113, 0xab46, 0x4397, 0xbe, 0x52, 0x72, 0xba, 0xbf, 0xa8, 0x39, 0x55"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to select a new sizing method for a connector.
            /// </summary>
            public static FailureDefinitionId SizingCalculationNoneWarn
            {
                // The three sizing ids share one summary. Each is a separate definition.
                get { return new FailureDefinitionId("0x2d493c21, 0x686, 0x4e10, 0xaf, 0xa5, 0xd7, 0x7b, 0x8b, 0xd6, 0x36, 0xf5"); }
            }

            /// <summary>
            /// Failure that is shown while attempting to select a new sizing method for a connector.
            /// </summary>
            public static FailureDefinitionId SizingFailed
            {
                get { return new FailureDefinitionId("0x2375cec8, 0x4d28, 0x40df, 0xa2, 0xf2, 0x01, 0xd6, 0xb1, 0x63, 0xf4, 0xed"); }
            }

            /// <summary>
            /// Failure that checks if circuits are connected together using the adjacent slots.
            /// </summary>
            public static FailureDefinitionId UnconnectedCircuit
            {
                get { return new FailureDefinitionId("0x4f237af7, 0xf75e, 0x4ea6, 0x9f, 0xf3, 0x6, 0x8b, 0x9d, 0xb1, 0x3b, 0x90"); }
            }

            /// <summary>
            /// This failure is thrown when the device doesn't have a connection to any of the circuit branches.
            /// </summary>
            public static FailureDefinitionId UnconnectedDevice
            {
                get { return new FailureDefinitionId("0x4bd6a12e, 0x2f5b, 0x482d, 0x80, 0x9c, 0x50, 0xd8, 0x5, 0x9, 0x2d, 0xab"); }
            }

            /// <summary>
            /// Failure that is shown when user is trying to move elements without connectors.
            /// </summary>
            public static FailureDefinitionId UndefinedConnector
            {
                get { return new FailureDefinitionId("0xf2bcf436, 0xf8d0, 0x4501, 0xa8, 0xe6, 0xf6, 0x9f, 0x17, 0x35, 0xad, 0x1e"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Constraints in Revit.
        /// </summary>
        public static class ConstraintFailures
        {
            /// <summary>
            /// Failure that is shown when constraints are left undeleted when a section is deleted.
            /// </summary>
            public static FailureDefinitionId UndeletedConstraints
            {
                // The group variant below has its own id, so deletions inside a group are reported
                // separately.
                get { return new FailureDefinitionId("0x21b91ba2, 0x523a, 0x42a9, 0x94, 0xc7, 0x82, 0xad, 0x07, 0xdb, 0xde, 0x1f"); }
            }

            /// <summary>
            /// Failure that is shown when constraints are left undeleted when a section is deleted from a group.
            /// </summary>
            public static FailureDefinitionId UndeletedConstraintsInGroup
            {
                get { return new FailureDefinitionId("0x54d6091a, 0x4e24, 0x42d2, 0xb0, 0x47, 0x10, 0x22, 0xa, 0xf7, 0x40, 0x50"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Conversions in Revit.
        /// </summary>
        public static class ConversionFailures
        {
            /// <summary>
            /// The failure that is shown when trying to convert a percent parameter value to double value, but the percent unit in document setting has problems.
            /// </summary>
            public static FailureDefinitionId CannotConvertPercentToDouble
            {
                get { return new FailureDefinitionId("0xcd48f2da, 0x99be, 0x48a6, 0xa2, 0x42, 0x6d, 0x54, 0x4b, 0xea, 0x88, 0xec"); }
            }

            /// <summary>
            /// The failure that is shown when trying to convert a temperature parameter value to double value, but the temperature unit in document setting has problems.
            /// </summary>
            public static FailureDefinitionId CannotConvertTempToDouble
            {
                // This shares a summary with UndefinedTemperatureUnit below, but the id strings
                // differ.
                get { return new FailureDefinitionId("0xba8eb232, 0x3ba5, 0x4bad, 0xb0, 0x4b, 0xb4, 0x7a, 0xa1, 0xef, 0x6c, 0xc4"); }
            }

            /// <summary>
            /// The failure that is shown when trying to convert a parameter value to double value, but the unit in document setting is invalid.
            /// </summary>
            public static FailureDefinitionId CannotConvertToDouble
            {
                get { return new FailureDefinitionId("0xaa301778, 0x4142, 0x4c74, 0x8f, 0xa7, 0xfd, 0xc7, 0x29, 0x6d, 0x88, 0x37"); }
            }

            /// <summary>
            /// The failure that is shown when trying to convert a fluid parameter value to double value, but the fluid unit in document setting has problems.
            /// </summary>
            public static FailureDefinitionId UndefinedFluidUnit
            {
                get { return new FailureDefinitionId("0x25ca7704, 0xed39, 0x4679, 0x83, 0x94, 0xf1, 0x94, 0xdf, 0x81, 0xdb, 0xf3"); }
            }

            /// <summary>
            /// The failure that is shown when trying to convert a temperature parameter value to double value, but the temperature unit in document setting has problems.
            /// </summary>
            public static FailureDefinitionId UndefinedTemperatureUnit
            {
                // Several fields are single hex digits. The text is kept exactly as written.
                get { return new FailureDefinitionId("0xc2cc17c3, 0x1b9, 0x4a2a, 0xba, 0xd1, 0x73, 0xfe, 0xe, 0xd, 0x4, 0x99"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Copy/Monitors in Revit.
        /// </summary>
        public static class CopyMonitorFailures
        {
            /// <summary>
            /// Failure that is shown when an element has already been copied and therefore is already being watched.
            /// </summary>
            public static FailureDefinitionId AlreadyCopiedAndStopWatch
            {
                // Copy/monitor ids follow the same fixed-string pattern as the classes above.
                get { return new FailureDefinitionId("0x70e292b3, 0x162a, 0x4749, 0x8a, 0x73, 0xb8, 0x6c, 0xa4, 0x48, 0xd2, 0xc8"); }
            }

            /// <summary>
            /// Failure that is shown when copying or moving an element more than once.
            /// </summary>
            public static FailureDefinitionId AlreadyWatched
            {
                get { return new FailureDefinitionId("0xb89030e7, 0xa63a, 0x46e0, 0xb0, 0xa1, 0x3c, 0x59, 0xd0, 0x32, 0xce, 0x7d"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy a cutting insert.
            /// </summary>
            public static FailureDefinitionId CannotCopyCuttingInsert
            {
                get { return new FailureDefinitionId("0xff121823, 0x6b9d, 0x489f, 0xbb, 0xed, 0xe3, 0x01, 0x02, 0x61, 0x72, 0x57"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy a fixture that is hosted by a face based family and the monitor is also used.
            /// </summary>
            public static FailureDefinitionId CannotMoveHostedFixtureViaCopyMonitor
            {
                get { return new FailureDefinitionId("0xca8bd897, 0x5be8, 0x493e, 0xbe, 0xdc, 0x74, 0x8a, 0x78, 0x6f, 0xdd, 0x9f"); }
            }

            /// <summary>
            /// Failure that is shown when an element copies information from another element and any changes to the element will be lost after regenerating.
            /// </summary>
            public static FailureDefinitionId CopyWatchAlert
            {
                get { return new FailureDefinitionId("0xc3aa4692, 0x975c, 0x4720, 0x8c, 0xb4, 0x38, 0x95, 0x32, 0xcf, 0x43, 0xa4"); }
            }

            /// <summary>
            /// Failure that is shown when ignoring a grid deletion due to a grid with the same name being copied into the document that was deleted.
            /// </summary>
            public static FailureDefinitionId GridDeletedSameName
            {
                get { return new FailureDefinitionId("0x3c4f0388, 0x54b4, 0x48c3, 0x87, 0x54, 0xec, 0x97, 0x9f, 0x9c, 0x48, 0x95"); }
            }

            /// <summary>
            /// Failure that is shown when ignoring a level deletion due to a level with the same name being copied into the document that was deleted.
            /// </summary>
            public static FailureDefinitionId LevelDeletedSameName
            {
                get { return new FailureDefinitionId("0xc8af0641, 0xbd35, 0x4095, 0xb0, 0x53, 0x2c, 0x53, 0xf6, 0x3d, 0x51, 0x46"); }
            }

        }

        /// <summary>
        /// A class that provides properties accessing all built-in failure definition IDs related to problems with Copy/Paste in Revit.
        /// </summary>
        public static partial class CopyPasteFailures
        {
            /// <summary>
            /// Failure that is shown when some elements exist can't be copied because attached type corruption exists.
            /// </summary>
            public static FailureDefinitionId CannotCopyAttachedType
            {
                // The Warn counterpart below has a different id. Handlers that cover both must
                // list both.
                get { return new FailureDefinitionId("0x90a761b6, 0xc766, 0x42d0, 0x99, 0xdc, 0x7b, 0x09, 0x99, 0x3f, 0x7e, 0x5c"); }
            }

            /// <summary>
            /// Warn that is shown when some elements exist can't be copied because attached type corruption exists.
            /// </summary>
            public static FailureDefinitionId CannotCopyAttachedTypeWarn
            {
                get { return new FailureDefinitionId("0x49e92791, 0x1180, 0x468c, 0xb0, 0x2b, 0xfa, 0x5d, 0x41, 0x3f, 0x75, 0x33"); }
            }

            /// <summary>
            /// Failure that is shown while exists observation with several element to be copied, when copying to project fails due to corruption and element from family copied between families.
            /// </summary>
            public static FailureDefinitionId CannotCopyBetweenFamilyAndProjectCorruption
            {
                // The Corruption and Error variants below are distinct definitions.
                get { return new FailureDefinitionId("0x79b3c67d, 0x382e, 0x4c60, 0xbf, 0x27, 0xd9, 0x0c, 0xf9, 0x3a, 0x43, 0x10"); }
            }

            /// <summary>
            /// Failure that is shown while exists observation with several element to be copied, when copying to project failed with errors, and element from one family copied to another family.
            /// </summary>
            public static FailureDefinitionId CannotCopyBetweenFamilyAndProjectError
            {
                get { return new FailureDefinitionId("0x988d163d, 0xc04d, 0x4a4e, 0xbd, 0xe2, 0x75, 0xa2, 0xe3, 0xe9, 0xc3, 0x2a"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy curtain wall grid lines.
            /// </summary>
            public static FailureDefinitionId CannotCopyCurtainWallGridLines
            {
                get { return new FailureDefinitionId("0xc618161e, 0x620d, 0x4b50, 0xa3, 0xb7, 0xcd, 0x94, 0xd2, 0x60, 0x8f, 0xb9"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy or cut a dependent view.
            /// </summary>
            public static FailureDefinitionId CannotCopyDependentView
            {
                get { return new FailureDefinitionId("0x420c8116, 0xb399, 0x4962, 0x95, 0x6c, 0xdb, 0xb8, 0xf4, 0x23, 0x7d, 0x06"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy details to level that already has details (Strict Copy between drafting views)
            /// </summary>
            public static FailureDefinitionId CannotCopyDetails
            {
                get { return new FailureDefinitionId("0x18a7ea3b, 0xd553, 0x4fcb, 0xb9, 0xd2, 0x00, 0xba, 0xeb, 0xe8, 0x80, 0xb2"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy a duplicate element.
            /// </summary>
            public static FailureDefinitionId CannotCopyDuplicates
            {
                get { return new FailureDefinitionId("0x5df37c4f, 0x6499, 0x4109, 0x85, 0xcc, 0xe3, 0x78, 0x37, 0xd0, 0xe8, 0x5f"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy Elevation Arrow to a non-adjoining Elevation.
            /// </summary>
            public static FailureDefinitionId CannotCopyElevationArrow
            {
                get { return new FailureDefinitionId("0x706315f6, 0x454e, 0x47f0, 0x91, 0x87, 0xb8, 0x49, 0x74, 0xea, 0x6a, 0x80"); }
            }

            /// <summary>
            /// Warn that is shown when user tries to copy Elevation Arrow to a non-adjoining Elevation.
            /// </summary>
            public static FailureDefinitionId CannotCopyElevationArrowWarn
            {
                // This is the Warn counterpart of CannotCopyElevationArrow, with its own id.
                get { return new FailureDefinitionId("0x98a88e24, 0xe810, 0x4de7, 0x8f, 0x1b, 0x93, 0xa1, 0x61, 0x16, 0xe6, 0xd7"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy Face Hosted Monitoring Elements. 
            /// </summary>
            public static FailureDefinitionId CannotCopyFaceHostedMonitoringElements
            {
                get { return new FailureDefinitionId("0xe5e401aa, 0xd4ae, 0x4221, 0x86, 0xb6, 0xcc, 0xb3, 0x58, 0x69, 0x49, 0x46"); }
            }

            /// <summary>
            /// Warn that is shown when user tries to copy Face Hosted Monitoring Elements. 
            /// </summary>
            public static FailureDefinitionId CannotCopyFaceHostedMonitoringElementsWarn
            {
                // This is the Warn counterpart of CannotCopyFaceHostedMonitoringElements, with its
                // own id.
                get { return new FailureDefinitionId("0x96ef1886, 0x2558, 0x4dda, 0x9d, 0xe9, 0xb5, 0x1e, 0xd8, 0xc6, 0x7c, 0x45"); }
            }

            public static FailureDefinitionId CannotCopyFamilyName
            {
                // This id is returned exactly as written.
                get { return new FailureDefinitionId("0x486b7bc5, 0xde2d, 0x4cff, 0xb4, 0x4e, 0xc4, 0x5e, 0x7b, 0xe1, 0x41, 0x14"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy from both project and link.
            /// </summary>
            public static FailureDefinitionId CannotCopyFromProjectAndLink
            {
                get { return new FailureDefinitionId("0xd9ccd267, 0x7f73, 0x49af, 0xbc, 0x0b, 0xfa, 0xa7, 0x59, 0x4b, 0x02, 0xb0"); }
            }

            /// <summary>
            /// Failure that is shown when user tries to copy grid lines.
            /// </summary>
            public static FailureDefinitionId CannotCopyGridLines
            {
                // This is separate from CannotCopyCurtainWallGridLines, so curtain-wall grids are
                // reported under their own id.
                get { return new FailureDefinitionId("0x50536803, 0xc6aa, 0x48fb, 0x8e, 0xdc, 0x1e, 0x72, 0xa9, 0xda, 0xa8, 0xcc"); }
            }

        }
    }
}
