namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A class containing all built-in FailureDefinitionId objects.  Passing a BuiltInFailures value
    /// allows the various failure handling mechanisms (FailuresProcessingEvent in the Applications namespace
    /// as well as processing FailureMessage objects during a Transaction) to check for specific failures.
    /// </summary>
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// A class containing all built-in FailureDefinitionId objects related to family failures
        /// </summary>
        public static partial class FamilyFailures
        {
            /// <summary>
            /// Frozen because monitor relationship gone.
            /// </summary>
            public static FailureDefinitionId FrozenBecauseMonitorRelationshipGone
            {
                // Each read builds a new FailureDefinitionId from this fixed string, so two reads
                // give two distinct objects. Compare failures by the id's value, never by object
                // reference. The string must stay exactly as written, because changing any part
                // makes a different id that no longer matches the failure the application raises.
                get { return new FailureDefinitionId("0xe53696a9, 0xd581, 0x4a5e, 0x84, 0xcc, 0x46, 0xf4, 0x6f, 0xcd, 0x15, 0x31"); }
            }

            /// <summary>
            /// A family's referenced element has been deleted.
            /// </summary>
            public static FailureDefinitionId HighlightedElementFamRefsInvalidError
            {
                // This error shares its description with HighlightedElementFamRefsInvalidWarning
                // but has its own id string. A handler that checks only one of the two will not
                // see the other.
                get { return new FailureDefinitionId("0x855bd886, 0xa772, 0x4411, 0x98, 0x71, 0x62, 0x31, 0x8, 0xe8, 0x7, 0xa5"); }
            }

            /// <summary>
            /// A family's referenced element has been deleted.
            /// </summary>
            public static FailureDefinitionId HighlightedElementFamRefsInvalidWarning
            {
                // This is the warning counterpart of HighlightedElementFamRefsInvalidError. The
                // two ids differ, so a handler that wants both severities must test for each one.
                get { return new FailureDefinitionId("0xee9ae1ac, 0x9fe8, 0x4300, 0x85, 0x1, 0x4e, 0xa9, 0x12, 0x3, 0xc1, 0xc5"); }
            }

            /// <summary>
            /// This Family Instance may potentially cut more/fewer hosts than it did last time.
            /// </summary>
            public static FailureDefinitionId InstMayCutMoreOrFewerHosts
            {
                // A new id is made on every access. If a handler tests for it many times in a
                // loop, it can read it once into a local.
                get { return new FailureDefinitionId("0xf6cc8d3c, 0x6d79, 0x4ad6, 0x9e, 0x42, 0x73, 0x40, 0x11, 0x81, 0x89, 0x64"); }
            }

            public static FailureDefinitionId InstOutsideFaceBoundary
            {
                // Nothing here describes when this failure is raised. Only the id string
                // identifies it, so keep the string unchanged.
                get { return new FailureDefinitionId("0x7b5f515b, 0xb48, 0x432a, 0x97, 0x9a, 0x69, 0x6a, 0x67, 0x39, 0x82, 0xc7"); }
            }

            public static FailureDefinitionId InvalidContextForAdaptivePlacement
            {
                // This id is matched only by its exact string value. The property name plays no
                // part in matching.
                get { return new FailureDefinitionId("0xad878767, 0xab40, 0x4277, 0xaa, 0x58, 0x4a, 0xcd, 0xb5, 0x3, 0x64, 0x62"); }
            }

            public static FailureDefinitionId InvalidFormularFoundInParameter
            {
                // The property name is used by callers as it stands. Renaming it breaks compiled
                // add-ins even though the id itself stays the same.
                get { return new FailureDefinitionId("0x10dd243e, 0xe627, 0x4feb, 0x91, 0xe5, 0x23, 0xf4, 0xd1, 0xec, 0x37, 0xff"); }
            }

            /// <summary>
            /// The value of the parameter is incompatible with current parameter's definition.
            /// </summary>
            public static FailureDefinitionId InvalidParameterValue
            {
                // This is distinct from GeneralFailures.InvalidValue and from
                // ParameterValueNotInRange, because each has its own string. A parameter handler
                // must list every id it means to catch.
                get { return new FailureDefinitionId("0x61dc960f, 0xf9d9, 0x4183, 0x93, 0xa1, 0xdd, 0x47, 0xf8, 0xf4, 0x2c, 0x78"); }
            }

            /// <summary>
            /// The current solution generates invalid offset geometry for a slanted column.
            /// </summary>
            public static FailureDefinitionId InvalidSlantedColumnOffsets
            {
                // This sits next to the other slanted-column ids:
                // SlantedColumnEndCutPlaneIsParallelToGeometry and
                // SlantedColumnEndPlanesHaveFlipped. They are separate ids, and matching one does
                // not match the others.
                get { return new FailureDefinitionId("0xaf15b5df, 0x6e01, 0x4330, 0xa4, 0x45, 0x88, 0x9, 0x3b, 0xf2, 0x5b, 0xc3"); }
            }

            public static FailureDefinitionId NoInstparamFormulas
            {
                // This property has no description, so only the id string ties it to the failure
                // the application raises.
                get { return new FailureDefinitionId("0x8f3fc33d, 0xe426, 0x4f23, 0xaa, 0xb5, 0x40, 0x3c, 0x90, 0xfb, 0x50, 0xb1"); }
            }

            public static FailureDefinitionId NonGenericAnnotationsOutsideLegend
            {
                // This id is compared by value. A new instance is returned on each read.
                get { return new FailureDefinitionId("0xa9987c0d, 0xed07, 0x43f0, 0xa6, 0xed, 0x99, 0x6c, 0x73, 0xa, 0x3f, 0x75"); }
            }

            /// <summary>
            /// The file is not a family file.
            /// </summary>
            public static FailureDefinitionId NotFamilyFile
            {
                // This id is distinct from GeneralFailures.FailedToOpenFile. A file-open handler
                // that checks only one of them misses the other.
                get { return new FailureDefinitionId("0x88d818a0, 0x3e2c, 0x4fb4, 0x91, 0x98, 0x6e, 0x5e, 0x46, 0xdf, 0x71, 0x19"); }
            }

            /// <summary>
            /// The input curve array contains no closed boundary loop.
            /// </summary>
            public static FailureDefinitionId ProfileContainsNoLoops
            {
                // This id is returned afresh on every get, and its string is fixed.
                get { return new FailureDefinitionId("0x884b54de, 0x8779, 0x446b, 0x88, 0x6, 0x7, 0x24, 0xac, 0x4a, 0xe4, 0xc6"); }
            }

            /// <summary>
            /// Reference planes are overconstrained by family document's dimensions
            /// </summary>
            public static FailureDefinitionId ReferencePlanesOverconstrained
            {
                // Matching is done on the id's value only. The wording of the description has no
                // effect on it.
                get { return new FailureDefinitionId("0x9cb66369, 0x279d, 0x468e, 0x8f, 0x12, 0x75, 0xc1, 0x56, 0x65, 0xb9, 0x56"); }
            }

            /// <summary>
            /// Host setback is too large.
            /// </summary>
            public static FailureDefinitionId SetbackTooLarge
            {
                // This string includes a component written with a leading zero. It must be kept
                // character for character as it is.
                get { return new FailureDefinitionId("0x59222383, 0x5596, 0x40ee, 0x93, 0x87, 0xb9, 0xe9, 0x49, 0x02, 0x4b, 0x30"); }
            }

            /// <summary>
            /// Shared parameter replaced by built-in one
            /// </summary>
            public static FailureDefinitionId SharedParameterReplacedByBuiltInOne
            {
                // A new instance is made on each access. Do not cache it and compare by reference
                // against ids that come from failure messages.
                get { return new FailureDefinitionId("0x77a2727d, 0x2432, 0x402d, 0xa7, 0x8b, 0xfe, 0x4b, 0xc9, 0x19, 0xe0, 0xaa"); }
            }

            /// <summary>
            /// Error in size lookup table.
            /// </summary>
            public static FailureDefinitionId SizeLookupTableIsNotAvailableForType
            {
                // The description text and the property name differ. The property name is what
                // callers compile against.
                get { return new FailureDefinitionId("0x8df4adae, 0x5bfb, 0x4ee5, 0xae, 0x3a, 0x62, 0x0, 0x3, 0x9d, 0x9f, 0x58"); }
            }

            /// <summary>
            /// A sketch cannot be automatically dimensioned with driving dimensions.
            /// </summary>
            public static FailureDefinitionId SketchCannotBeAutomaticallyDimensioned
            {
                // This id is distinct from all the geometry ids, even where the topics overlap.
                get { return new FailureDefinitionId("0xe0def272, 0x9189, 0x4aa5, 0xac, 0x8e, 0x89, 0x9c, 0x4f, 0x53, 0x1b, 0xf1"); }
            }

            /// <summary>
            /// Slanted column end cut planes must not be parallel to geometry
            /// </summary>
            public static FailureDefinitionId SlantedColumnEndCutPlaneIsParallelToGeometry
            {
                // This is one of three separate slanted-column end-plane ids. Each one must be
                // matched on its own.
                get { return new FailureDefinitionId("0x73c59d11, 0xa036, 0x48c9, 0x8a, 0xa8, 0xe3, 0xe2, 0x4b, 0xc9, 0xe, 0x8d"); }
            }

            /// <summary>
            /// The current solution generates slanted column geometry so that the end planes have flipped.
            /// </summary>
            public static FailureDefinitionId SlantedColumnEndPlanesHaveFlipped
            {
                // Its string differs from the other slanted-column ids, so they are never equal to
                // one another.
                get { return new FailureDefinitionId("0x5f5d91f5, 0x386a, 0x43e9, 0xa9, 0x55, 0x8b, 0xae, 0xb1, 0x65, 0xd2, 0x3a"); }
            }

            /// <summary>
            /// A Structural Column cannot be attached to a non-structural host
            /// </summary>
            public static FailureDefinitionId StructuralColumnAttachedToNonStructuralTarget
            {
                // This string ends in repeated small components. It must be copied exactly,
                // because every part is significant.
                get { return new FailureDefinitionId("0x12ad76e7, 0x40ab, 0x4e60, 0xb0, 0x3b, 0xa6, 0x4c, 0xf6, 0xab, 0x1, 0x1"); }
            }

            /// <summary>
            /// Titleblocks present in the family can only be placed in views.
            /// </summary>
            public static FailureDefinitionId TitleblockBadViewType
            {
                // This id is distinct from FilledRegionFailures.BadViewType, even though both
                // concern view types.
                get { return new FailureDefinitionId("0x10a5d7e7, 0x18fe, 0x49fc, 0x94, 0x4f, 0xe5, 0xd1, 0x6, 0xde, 0x72, 0xa6"); }
            }

            public static FailureDefinitionId TryingToAttachWhenJoined
            {
                // This property has no description. The id string alone identifies the failure.
                get { return new FailureDefinitionId("0x9207a647, 0x755, 0x48b7, 0x9b, 0x9b, 0x21, 0x38, 0x18, 0x65, 0x8a, 0xf8"); }
            }

            /// <summary>
            /// Type Recursive ElementId Parameter.
            /// </summary>
            /// <remarks>
            /// An id is directly or indirectly related to the element with the id.
            /// </remarks>
            public static FailureDefinitionId TypeRecursiveElementIdParameter
            {
                // Per the remark above, this failure covers element-id parameters that refer back
                // to their own element. The id is compared by value.
                get { return new FailureDefinitionId("0x5e9f12d6, 0xe125, 0x4f68, 0xb9, 0xb8, 0x22, 0xf2, 0x29, 0x52, 0xdc, 0x53"); }
            }

            /// <summary>
            /// Truss Cannot be generated with the specified Orientation and component family.
            /// </summary>
            public static FailureDefinitionId UnableGenerateTrussByFamilyAndOrientation
            {
                // A new instance is returned on every read of this property.
                get { return new FailureDefinitionId("0xf83c64cd, 0x77ae, 0x419c, 0xb2, 0x8b, 0x43, 0x5e, 0x32, 0x2, 0xd2, 0xdb"); }
            }

            /// <summary>
            /// Change results leading to unexpected changes to the RFA file.
            /// </summary>
            public static FailureDefinitionId UnexpectedFamilyChangeResultsError
            {
                // This is the error form. UnexpectedFamilyChangeResultsWarning has the same
                // description but a different id.
                get { return new FailureDefinitionId("0xbe6ebfa2, 0x14cf, 0x44ca, 0xbf, 0xb, 0xed, 0x25, 0x7c, 0x1c, 0xb7, 0x2c"); }
            }

            /// <summary>
            /// Change results leading to unexpected changes to the RFA file.
            /// </summary>
            public static FailureDefinitionId UnexpectedFamilyChangeResultsWarning
            {
                // This is the warning form of UnexpectedFamilyChangeResultsError. Match both if
                // both severities matter.
                get { return new FailureDefinitionId("0x40647647, 0xc754, 0x48e3, 0x98, 0x3b, 0xeb, 0xbd, 0xa3, 0xa6, 0x83, 0xdf"); }
            }

            public static FailureDefinitionId ValueOutOfRange
            {
                // The same property name exists in GeneralFailures, but with a different string.
                // FamilyFailures.ValueOutOfRange is never equal to
                // GeneralFailures.ValueOutOfRange.
                get { return new FailureDefinitionId("0xa2622488, 0xec6c, 0x4b34, 0x85, 0x6d, 0xe6, 0xda, 0xdb, 0x95, 0xbd, 0x80"); }
            }

            public static FailureDefinitionId WhileLoadingFamily
            {
                // This id is distinct from WhileLoadingFamilyShared. A family-load handler must
                // test both.
                get { return new FailureDefinitionId("0xf3898043, 0x479c, 0x4e89, 0x94, 0x5b, 0xbf, 0xc9, 0x0c, 0x6f, 0xcf, 0x1f"); }
            }

            public static FailureDefinitionId WhileLoadingFamilyShared
            {
                // This is the shared counterpart of WhileLoadingFamily and carries its own id.
                get { return new FailureDefinitionId("0x439678ce, 0xa99f, 0x4180, 0xb9, 0x75, 0xcf, 0xd6, 0xcd, 0x63, 0x69, 0x71"); }
            }

            public static FailureDefinitionId WhileScanningParametersForType
            {
                // This id is compared by value, and its string is fixed.
                get { return new FailureDefinitionId("0x9932932b, 0xa8d8, 0x4b6d, 0x9a, 0x79, 0x58, 0x55, 0x86, 0x55, 0xf2, 0xf9"); }
            }
        }
    }
}
