namespace Autodesk.Revit.DB
{
    using System;

    /// <summary>
    /// Provides FailureDefinitionIDs for preprogrammed failures.
    /// </summary>
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// Provides static FailureDefinitionIds for Energy Analysis Utilities DB Failures.
        /// </summary>
        public static class EnergyAnalysisUtilitiesDBFailures
        {
            /// <summary>
            /// EnergyGbXmlExportCommand Export Error [text]
            /// </summary>
            public static FailureDefinitionId AimErrEmptyName => new FailureDefinitionId("0x49d437f1, 0x37bf, 0x4a1b, 0x9c, 0x1a, 0x7, 0xf, 0xe8, 0x58, 0xa6, 0x27");
        }

        /// <summary>
        /// Provides static FailureDefinitionIds for Export Failures.
        /// </summary>
        public static class ExportFailures
        {
            /// <summary>
            /// Fatal export error - some or all of your data may not be exported correctly.
            /// </summary>
            public static FailureDefinitionId IFCFatalExportError => new FailureDefinitionId("0x751e5ef9, 0x3d8a, 0x4751, 0x98, 0xd, 0x70, 0x7f, 0x99, 0x53, 0x2a, 0x90");

            /// <summary>
            /// Fatal export error - some or all of your data may not be exported correctly: toolkit version does not match the IFC SDK version (file might still be successfully imported in IFC-based applications e.g. DDS-CAD).
            /// </summary>
            public static FailureDefinitionId IFCFatalToolkitExportError => new FailureDefinitionId("0xff39adf7, 0xfd19, 0x4836, 0xb6, 0x7e, 0x65, 0x50, 0x97, 0xa1, 0x5b, 0x30");

            /// <summary>
            /// Fatal export error - some or all of your data may not be exported correctly.
            /// </summary>
            public static FailureDefinitionId IFCGenericExportWarning => new FailureDefinitionId("0x85238E0E, 0x407E, 0x4F4C, 0x89, 0x0F, 0x45, 0xFB, 0xFB, 0x28, 0x24, 0xB6");
        }

        /// <summary>
        /// Provides static FailureDefinitionIds for Extrusion Failures.
        /// </summary>
        public static class ExtrusionFailures
        {
            /// <summary>
            /// Unable to draw any of the extrusions.
            /// </summary>
            public static FailureDefinitionId CannotDrawExtrusions => new FailureDefinitionId("0x1fb15e53, 0x630f, 0x4338, 0x8a, 0x32, 0xf1, 0xbe, 0xbc, 0x0a, 0xd1, 0x6e");

            /// <summary>
            /// Unable to draw any of the extrusions.
            /// </summary>
            public static FailureDefinitionId CannotDrawExtrusionsError => new FailureDefinitionId("0x88500be4, 0xb871, 0x448c, 0xb4, 0x06, 0xaf, 0xd4, 0x88, 0xc3, 0x58, 0x0d");

            /// <summary>
            /// The extrusion profile format is invalid.
            /// </summary>
            public static FailureDefinitionId InvalidExtrusionCurveloop => new FailureDefinitionId("0x95f2b7b0, 0x9dfc, 0x411d, 0xbd, 0x7f, 0x60, 0x62, 0x8a, 0x97, 0xc8, 0xe5");

            /// <summary>
            /// One or more of the extrusions has an invalid extrusion curveloop. The curveloops are not drawn.
            /// </summary>
            public static FailureDefinitionId InvalidExtrusionCurveloopError => new FailureDefinitionId("0xe790e1fd, 0x79b0, 0x4ede, 0xa5, 0xd6, 0x54, 0x04, 0xdf, 0xf7, 0xa3, 0x37");
        }

        /// <summary>
        /// Provides static FailureDefinitionIds for Fabric Area Failures.
        /// </summary>
        public static class FabricAreaFailures
        {
            /// <summary>
            /// The lap splice length of the areas from the same sheet is expected to be the same.
            /// </summary>
            public static FailureDefinitionId FabricAreaLapSplicesIncorrect => new FailureDefinitionId("0xd238cb9f, 0x9a12, 0x41fb, 0xbf, 0x91, 0xb9, 0x95, 0x0, 0xa6, 0xc, 0xe");

            /// <summary>
            /// The area has to be within the host structure's boundary.
            /// </summary>
            public static FailureDefinitionId FabricAreaOutSideOfHost => new FailureDefinitionId("0xd6e21219, 0x4697, 0x48ef, 0xae, 0x9d, 0xb7, 0x93, 0xdd, 0x1d, 0xff, 0xea");
        }

        /// <summary>
        /// Provides static FailureDefinitionIds for Fabric Failures.
        /// </summary>
        public static class FabricFailures
        {
            /// <summary>
            /// Cannot place the area.
            /// </summary>
            public static FailureDefinitionId CannotPlaceFabricArea => new FailureDefinitionId("0xf6615dc0, 0xc5a, 0x4a9a, 0xa8, 0xa8, 0x8b, 0x61, 0x35, 0xe6, 0xac, 0xf7");

            /// <summary>
            /// Cannot place the area.
            /// </summary>
            public static FailureDefinitionId CannotPlaceFabricAreaWarn => new FailureDefinitionId("0x5473582e, 0x1a61, 0x415f, 0x89, 0xd6, 0x5b, 0xb4, 0x4a, 0xb1, 0x23, 0x7e");

            /// <summary>
            /// Cannot place the sheet.
            /// </summary>
            public static FailureDefinitionId CannotPlaceFabricSheet => new FailureDefinitionId("0x650a15b, 0xe577, 0x450d, 0x92, 0x71, 0x2f, 0xb1, 0xc6, 0xeb, 0xb2, 0x50");

            /// <summary>
            /// Cannot place the sheet.
            /// </summary>
            public static FailureDefinitionId CannotPlaceFabricSheetWarn => new FailureDefinitionId("0xc05c2f46, 0xffbd, 0x4763, 0x9d, 0xab, 0x62, 0xa8, 0xd1, 0x4, 0xe2, 0x8a");

            /// <summary>
            /// The wire in the fabric sheet located at position {x} extends beyond the edge of the host structure.
            /// </summary>
            public static FailureDefinitionId CoverOffsetTooLong => new FailureDefinitionId("0x42e705de, 0x3bc0, 0x415a, 0xb0, 0x35, 0xa7, 0xfe, 0x33, 0xd, 0x32, 0xed");

            /// <summary>
            /// The wire in the fabric sheet located at position x extends beyond the edge of the host structure.
            /// </summary>
            public static FailureDefinitionId CoverOffsetTooLongTemp => new FailureDefinitionId("0xe394b99b, 0xd1c6, 0x4c28, 0xa7, 0x4a, 0x9a, 0xe6, 0xf7, 0xd7, 0x86, 0x98");

            /// <summary>
            /// Type of the structure does not match the fabric area definition.
            /// </summary>
            public static FailureDefinitionId FabricAreaWrongHost => new FailureDefinitionId("0x6d1ab034, 0x1997, 0x4187, 0x88, 0x9a, 0x7d, 0x51, 0xe2, 0x5e, 0x5e, 0x56");

            /// <summary>
            /// The lap splice of the fabric required by the fabric area {0} is incorrect.
            /// </summary>
            public static FailureDefinitionId FabricAreaWrongLapSplice => new FailureDefinitionId("0x2b06a0a, 0x1ce2, 0x42f9, 0xb7, 0x6b, 0x3a, 0x24, 0x18, 0xdf, 0xf2, 0x20");

            /// <summary>
            /// The fabric area sheets should all be in one group and aligned as the ref direction the group.
            /// </summary>
            public static FailureDefinitionId FabricAreaWrongSheetAlignment => new FailureDefinitionId("0x48721235, 0x9ab7, 0x4bdc, 0xbe, 0xe5, 0x62, 0xd8, 0x7, 0x21, 0x4f, 0x38");

            /// <summary>
            /// Type of the structure does not match the fabric sheet definition.
            /// </summary>
            public static FailureDefinitionId FabricSheetWrongHost => new FailureDefinitionId("0x69491b23, 0xfee1, 0x4fed, 0xa3, 0xf2, 0x27, 0x4a, 0xf, 0x91, 0xc6, 0x5d");

            /// <summary>
            ///  The lap splice of the fabric row {} is not compatible with the fabric area lap splice.
            /// </summary>
            public static FailureDefinitionId MajorLapSpliceFailure => new FailureDefinitionId("0xfc61d190, 0xf263, 0x4b38, 0x94, 0x90, 0xbe, 0x97, 0x5a, 0x4d, 0xfc, 0x7e");

            /// <summary>
            ///  The fabric sheets sticking outside the edges of the host structure in the direction perpendicular to the fabric sheet.
            /// </summary>
            public static FailureDefinitionId MajorOverhangFailure => new FailureDefinitionId("0x2d09db55, 0x4df5, 0x4c3f, 0x81, 0xac, 0xa3, 0xcd, 0xdd, 0xc0, 0xaa, 0x93");

            /// <summary>
            /// The spacing of the fabric reinforcement is incompatible with the fabric area layout.
            /// </summary>
            public static FailureDefinitionId MajorSpacingFailure => new FailureDefinitionId("0xb08679c9, 0x3821, 0x403d, 0xa6, 0xd0, 0xc2, 0xb8, 0xf9, 0xdc, 0x7, 0x6");

            /// <summary>
            /// The start and the end of the lap splice are not at the same distance from host edge.
            /// </summary>
            public static FailureDefinitionId MinorLapSpliceFailure => new FailureDefinitionId("0x6caebacf, 0x1b73, 0x44a0, 0x9a, 0xdb, 0xb9, 0x2, 0xc2, 0xf8, 0x98, 0x6f");

            /// <summary>
            /// The fabric sheets do not cover completely the host structure in the direction perpendicular to the fabric sheet.
            /// </summary>
            public static FailureDefinitionId MinorOverhangFailure => new FailureDefinitionId("0x9227f8c2, 0x784c, 0x4e7a, 0x87, 0xc7, 0xcf, 0x2, 0x1d, 0x6d, 0xb, 0x62");

            /// <summary>
            /// The fabric sheets have different spacings in the same direction.
            /// </summary>
            public static FailureDefinitionId MinorSpacingFailure => new FailureDefinitionId("0xdc542e5a, 0x5fe1, 0x4f61, 0xb2, 0xf6, 0xf3, 0x1f, 0x6d, 0xdb, 0x4d, 0x7d");

            /// <summary>
            /// The material {0} used by fabric wires does not have proper surface pattern assigned.
            /// </summary>
            public static FailureDefinitionId NoSurfPatternOnWire => new FailureDefinitionId("0x45448b83, 0x51db, 0x4a4e, 0xa7, 0x9c, 0xef, 0xc5, 0x3f, 0x53, 0xa, 0x6a");

            /// <summary>
            /// The material {0} used by fabric wires does not have mass density assigned.
            /// </summary>
            public static FailureDefinitionId NoWireMaterialDensity => new FailureDefinitionId("0x3ae80322, 0x257d, 0x45ec, 0x99, 0xf, 0xb1, 0xa6, 0x23, 0x67, 0xce, 0xd0");

            /// <summary>
            /// The wire diameter in fabric is larger than the minimum width of the host structure.
            /// </summary>
            public static FailureDefinitionId WireDiameterTooLarge => new FailureDefinitionId("0x57d6a1b1, 0x9b76, 0x4be1, 0xb2, 0x1f, 0x46, 0x16, 0x8c, 0x78, 0xc1, 0xf7");

            /// <summary>
            /// The fabric sheet end overhang is wrongly assigned.
            /// </summary>
            public static FailureDefinitionId WrongFabricSheetEndOverhang => new FailureDefinitionId("0xbdaa4c44, 0xe9a8, 0x4fbb, 0x88, 0x90, 0xa4, 0xa4, 0x99, 0x28, 0x75, 0x5d");

            /// <summary>
            /// The fabric sheet layout pattern is wrongly defined.
            /// </summary>
            public static FailureDefinitionId WrongFabricSheetLayoutPattern => new FailureDefinitionId("0xaf9bb0d7, 0x6f17, 0x4be7, 0xb1, 0xec, 0xbe, 0x52, 0x77, 0x3c, 0x44, 0xee");

            /// <summary>
            /// Fabric sheet has no fabric wires.
            /// </summary>
            public static FailureDefinitionId WrongFabricSheetNumberOfWires => new FailureDefinitionId("0x9757ca7, 0xe7af, 0x425a, 0xb6, 0x31, 0x80, 0x62, 0xe1, 0xba, 0xe2, 0x1f");

            /// <summary>
            /// Fabric sheet overall length does not correspond to spacing and number of wires.
            /// </summary>
            public static FailureDefinitionId WrongFabricSheetOverallLength => new FailureDefinitionId("0xe3a8a9, 0x6f63, 0x429c, 0xaa, 0xfd, 0x6b, 0x5f, 0x8a, 0x7e, 0xef, 0x8e");

            /// <summary>
            /// The fabric wire spacing is not the same along the fabric.
            /// </summary>
            public static FailureDefinitionId WrongFabricSheetSpacing => new FailureDefinitionId("0x40a2a074, 0xd362, 0x4f00, 0x89, 0xc3, 0xfb, 0x45, 0xfb, 0x9c, 0x2e, 0xf6");

            /// <summary>
            /// The fabric sheet start overhang is wrongly assigned.
            /// </summary>
            public static FailureDefinitionId WrongFabricSheetStartOverhang => new FailureDefinitionId("0xbf80dc0a, 0xb973, 0x4dec, 0xa2, 0x57, 0xc2, 0xdd, 0x74, 0x33, 0x83, 0x7a");
        }

        /// <summary>
        /// Provides static FailureDefinitionIds for Fabric Sheet Failures.
        /// </summary>
        public static class FabricSheetFailures
        {
            /// <summary>
            /// The fabric sheet should be inside the host structure.
            /// </summary>
            public static FailureDefinitionId FabricSheetOutSideOfHostError => new FailureDefinitionId("0x672edfaa, 0xaf1b, 0x4ff0, 0xa3, 0xcc, 0x6e, 0xa7, 0xe4, 0x62, 0xa2, 0x49");

            /// <summary>
            /// The fabric sheet does not extend the length of host structure.
            /// </summary>
            public static FailureDefinitionId FabricSheetOutSideOfHostWarning => new FailureDefinitionId("0x74490d0, 0x306a, 0x4a57, 0xa6, 0x1, 0x71, 0xa1, 0xe2, 0x1f, 0x39, 0x2");
        }

        /// <summary>
        /// Provides static FailureDefinitionIds for Face Splitter Failures.
        /// </summary>
        public static class FaceSplitterFailures
        {
            /// <summary>
            /// Cannot use the Curves for Face Split: if using curves which lie on the face as the cutter, curves may not be cross and may not overlap in planar face. Cone: The curve cannot be planar and must be fully within a single top face. Both: maybe due to matching create face splitter action forming the cutter, please correct or delete wrong curves.
            /// </summary>
            public static FailureDefinitionId CannotUseCurvesForFaceSplit => new FailureDefinitionId("0x2292aafe, 0xbb1e, 0x4361, 0xa0, 0x7e, 0xe6, 0x3e, 0x23, 0xde, 0x21, 0x9e");

            /// <summary>
            /// Curve Ends Not on Profile: The profile does may not contain any edges and must be planar. The curve ends should both lie on the profile edges.
            /// </summary>
            public static FailureDefinitionId EndsNotOnEdgeError => new FailureDefinitionId("0x80cfb74f, 0x6b7e, 0x48a1, 0x89, 0x7f, 0xc8, 0x11, 0x14, 0x08, 0x78, 0x19");

            /// <summary>
            /// Invalid Closed Loops for Face Split. All closed loops must have an odd number of intersections when lying on the host face.
            /// </summary>
            public static FailureDefinitionId InvalidClosedLoopsForFaceSplit => new FailureDefinitionId("0x798c08ea, 0xbd00, 0x4ce5, 0x9a, 0xae, 0x5a, 0xa3, 0x30, 0xee, 0xc5, 0x9f");

            /// <summary>
            /// Cannot create Face Split: Open loops profile should only have two intersections with the host when lying in the top face.
            /// </summary>
            public static FailureDefinitionId InvalidOpenLoopsForFaceSplit => new FailureDefinitionId("0xb8d8ae50, 0xf550, 0x4187, 0xbe, 0x80, 0x6e, 0x1a, 0x62, 0x09, 0xcc, 0x4d");

            /// <summary>
            /// Curves Don't Subdivide Face.
            /// </summary>
            public static FailureDefinitionId LoopsDoNotSubdivideFace => new FailureDefinitionId("0x88ddba3b, 0x9f58, 0x4f5f, 0xa7, 0x70, 0x35, 0x99, 0xd7, 0x3f, 0xd8, 0x69");

            /// <summary>
            /// Sketch Element Outside of Host Profile: when using curves which lie on the host, the curves must be fully within the top face.
            /// </summary>
            public static FailureDefinitionId LoopsOutsideFaceSplitError => new FailureDefinitionId("0x2c46a7f8, 0x82c0, 0x4570, 0xbf, 0x89, 0x3a, 0xcf, 0x3, 0x7c, 0x30, 0x2b");

            /// <summary>
            /// No face was found upon which to place the face splitter.
            /// </summary>
            public static FailureDefinitionId NoFaceForSplit => new FailureDefinitionId("0x2a923ecd, 0xeb89, 0x47fc, 0x95, 0x54, 0x7c, 0xae, 0xc5, 0x51, 0x2b, 0xe7");
        }

        /// <summary>
        /// Provides static FailureDefinitionIds for Family Failures.
        /// </summary>
        public static partial class FamilyFailures
        {
            /// <summary>
            /// Cannot add a family parameter &lt;Placed Family&gt; because either this family is already included in another nested family or the nested family tree has more than 4 levels.
            /// </summary>
            public static FailureDefinitionId CannotAddParameterToFamily => new FailureDefinitionId("0xdf954a30, 0xb9d0, 0x49ec, 0xb1, 0x2e, 0x28, 0xae, 0xdc, 0x5a, 0x4, 0xf3");

            /// <summary>
            /// Unable to change the category of family type &lt;type name&gt;.
            /// </summary>
            public static FailureDefinitionId CannotChangeCategory => new FailureDefinitionId("0xdb272048, 0xfe52, 0x4147, 0x88, 0x40, 0xbd, 0x74, 0xb6, 0x90, 0xb5, 0xef");

            /// <summary>
            /// Unable to change the category of a family loaded into a project or at the family editor.
            /// </summary>
            public static FailureDefinitionId CannotChangeInstFam => new FailureDefinitionId("0xaf9a207, 0x4078, 0x4446, 0x98, 0xbf, 0xd8, 0xe5, 0x40, 0xdb, 0x79, 0x8d");

            /// <summary>
            /// Unable to Convert.  Not able to change family from host to non-host.  Create new Face-Based family instead.
            /// </summary>
            public static FailureDefinitionId CannotConvertInstHostToWorkPlane => new FailureDefinitionId("0x126b4eb6, 0x1050, 0x42d0, 0x92, 0x4b, 0x5, 0x3, 0xba, 0x66, 0x22, 0x42");

            /// <summary>
            /// Unable to Convert.  Not able to change family to host.  Create new Host-Based family instead.
            /// </summary>
            public static FailureDefinitionId CannotConvertInstWorkPlaneToHost => new FailureDefinitionId("0x7bda2ba8, 0xa352, 0x4307, 0xbf, 0x34, 0x56, 0x84, 0xd9, 0x40, 0x1, 0xc5");

            /// <summary>
            /// The selected elements in the family cannot be copied and patterned because they include a parameter-based family element.
            /// </summary>
            public static FailureDefinitionId CannotCopyByPatternFamilies => new FailureDefinitionId("0xc3502c89, 0xe709, 0x4742, 0x88, 0xbb, 0x53, 0x74, 0x3, 0xb, 0xe8, 0xe6");

            /// <summary>
            /// The selected elements in the family cannot be copied and patterned because the family is an in-place family.
            /// </summary>
            public static FailureDefinitionId CannotCopyInplaceFamily => new FailureDefinitionId("0xfe8e4c93, 0xc36d, 0x451e, 0xa6, 0x21, 0x48, 0xbb, 0xd3, 0x17, 0x8f, 0xec");

            /// <summary>
            /// Unable to cut reference plane.
            /// </summary>
            public static FailureDefinitionId CannotCutRefPlane => new FailureDefinitionId("0x77dc2c4b, 0x8e3c, 0x4726, 0x99, 0xb4, 0xf9, 0x60, 0x1d, 0x2a, 0xbe, 0x15");

            /// <summary>
            /// Host missing or could not be found - Placed &lt;nested family&gt; on its own.
            /// </summary>
            public static FailureDefinitionId CannotFindHost => new FailureDefinitionId("0x1cb6ac26, 0xe50f, 0x40c5, 0x98, 0xfb, 0xf7, 0xb9, 0xf6, 0x50, 0x78, 0xd9");

            /// <summary>
            /// Cannot load imperial family '&lt;family name&gt;' into a metric project.  Please contact the family manufacturer for a version of this family with metric as the Unit of Measure setting.
            /// </summary>
            public static FailureDefinitionId CannotLoadImperialFamilyToMetricProject => new FailureDefinitionId("0x685c31c9, 0xd36e, 0x41da, 0xb8, 0x7b, 0xb8, 0x25, 0xbc, 0xbe, 0xb4, 0xad");

            /// <summary>
            /// Cannot load metric family '&lt;family name&gt;' into an imperial project.  Please contact the family manufacturer for a version of this family with imperial as the Unit of Measure setting.
            /// </summary>
            public static FailureDefinitionId CannotLoadMetricFamilyToImperialProject => new FailureDefinitionId("0x57fdb44f, 0x6495, 0x47da, 0xae, 0x5f, 0x7c, 0x5a, 0x4b, 0x29, 0x1a, 0x8e");

            /// <summary>
            /// Unable to save new type to family -- Cannot find master type.
            /// </summary>
            public static FailureDefinitionId CannotMakeType => new FailureDefinitionId("0xfc8cdaeb, 0x79da, 0x443b, 0x89, 0xa2, 0x5d, 0x12, 0x6, 0xf, 0xb3, 0x89");

            /// <summary>
            /// Type '[1]' was not created, because the family being loaded does not contain a type named '[2]'.
            /// </summary>
            public static FailureDefinitionId CannotMakeTypeCB => new FailureDefinitionId("0x7c6abae0, 0xcf9f, 0x4d01, 0xa1, 0x9b, 0x16, 0x96, 0x15, 0x25, 0xf2, 0x17");

            /// <summary>
            /// Failed to create new type for family.  Please save the family and reload before attempting to create a new type.
            /// </summary>
            public static FailureDefinitionId CannotMakeTypeFamilySaved => new FailureDefinitionId("0xd892f19e, 0xd1cb, 0x4577, 0xb7, 0xf5, 0xe3, 0xd, 0x50, 0xb0, 0x4d, 0x87");

            /// <summary>
            /// Cannot paste labeled elements/instances onto a host of different family types - labels removed.
            /// </summary>
            public static FailureDefinitionId CannotPasteLabelsAcrossFamilies => new FailureDefinitionId("0xf8221815, 0x6531, 0x4dbf, 0x88, 0xfc, 0x31, 0x35, 0xf1, 0x4d, 0xc6, 0x49");

            /// <summary>
            /// Cannot paste the selected element(s) or instance(s).
            /// </summary>
            public static FailureDefinitionId CannotPasteObject => new FailureDefinitionId("0xb07314cc, 0x4c43, 0x42d1, 0xb5, 0xbb, 0x92, 0x3, 0xec, 0xab, 0x29, 0xd");

            /// <summary>
            /// Cannot regenerate &lt;nested family&gt;.  Family appears to have been corrupted.  Family may need to be deleted and re-added to resolve the problem.
            /// </summary>
            public static FailureDefinitionId CannotRegenerateCorruptFamily => new FailureDefinitionId("0x45d3ce07, 0x9428, 0x4ff5, 0x86, 0xa6, 0x3, 0x7f, 0x75, 0xe, 0xc2, 0x47");

            /// <summary>
            /// Cannot rotate selection because one or more elements or instances are constrained to be vertical or horizontal.
            /// </summary>
            public static FailureDefinitionId CannotRotateElement => new FailureDefinitionId("0x5dabda79, 0xabfc, 0x4a21, 0x81, 0xe9, 0x2d, 0x7a, 0xc, 0xce, 0xfc, 0x3e");

            /// <summary>
            /// Cannot remove family type when it is used in the family.
            /// </summary>
            public static FailureDefinitionId CannotSetFamilyTypeToNone => new FailureDefinitionId("0x56090b0a, 0x7130, 0x4b85, 0x93, 0x60, 0xf9, 0x69, 0xdb, 0x43, 0xc0, 0x86");

            /// <summary>
            /// Unable to unlock family template.
            /// </summary>
            public static FailureDefinitionId CannotUnlockFamilyTemplate => new FailureDefinitionId("0x1c5fb137, 0x701c, 0x4817, 0xb4, 0x0c, 0x4f, 0x5c, 0x4a, 0x37, 0xe5, 0x02");

            /// <summary>
            /// Can't copy and monitor elements to non-story levels. All elements will be copied, but only will be monitored on level &lt;level name&gt;.
            /// </summary>
            public static FailureDefinitionId CantCopySelectionToNonStory => new FailureDefinitionId("0x3418f800, 0xf0d3, 0x4190, 0xa5, 0x43, 0x8, 0x21, 0x5, 0xc2, 0x24, 0xbf");

            /// <summary>
            /// Couldn't edit the elements inside the models group
            /// </summary>
            public static FailureDefinitionId CantEditWhileGrouped => new FailureDefinitionId("0x75ef4393, 0x5291, 0x4b2b, 0xa3, 0x3, 0x52, 0xe6, 0x1e, 0x38, 0xab, 0xd1");

            /// <summary>
            /// Can't mirror instances that can't be hosted in the destination.
            /// </summary>
            public static FailureDefinitionId CantMirrorInstWoHost => new FailureDefinitionId("0xc0777eaf, 0x1ec2, 0x432b, 0x8e, 0x92, 0x56, 0xc6, 0xee, 0xbb, 0x4c, 0x7e");

            /// <summary>
            /// Cannot move or rotate placed instance because it is locked.
            /// </summary>
            public static FailureDefinitionId CantMoveFrozenInstance => new FailureDefinitionId("0x932c8f83, 0x1cee, 0x4791, 0xa7, 0x7e, 0xf9, 0x71, 0xc8, 0x9a, 0x2, 0xad");

            /// <summary>
            /// Can't paste the selected elements.
            /// </summary>
            public static FailureDefinitionId CantPasteSelection => new FailureDefinitionId("0x29ff8f91, 0xa459, 0x455c, 0x9b, 0x25, 0xbd, 0x6b, 0xd1, 0xb2, 0xa8, 0x39");

            /// <summary>
            /// Can't place air terminals into ducts.
            /// </summary>
            public static FailureDefinitionId CantPlaceATOnDuctError => new FailureDefinitionId("0x72090381, 0xdf38, 0x4871, 0x8a, 0x9f, 0x4c, 0x35, 0x41, 0x4c, 0x37, 0x31");

            /// <summary>
            /// Cannot place inserts into the selected hosts. You cannot place the following insert types: Cable Trays, Conduits, Flex Ducts.
            /// </summary>
            public static FailureDefinitionId CantPlaceInsertsError => new FailureDefinitionId("0xa593bb2e, 0x25d2, 0x4518, 0x86, 0x9f, 0xe9, 0x97, 0xfc, 0xd4, 0x2a, 0x6c");

            /// <summary>
            /// Cannot place inserts into the selected hosts. You cannot place the following insert types: Cable Trays, Conduits, Flex Ducts.
            /// </summary>
            public static FailureDefinitionId CantPlaceInsertsWarning => new FailureDefinitionId("0xd91194b3, 0xf78d, 0x4396, 0x89, 0x20, 0x50, 0xc0, 0x57, 0xfe, 0xe9, 0xd1");

            /// <summary>
            /// Cannot place the selected instance.
            /// </summary>
            public static FailureDefinitionId CantPlaceInstanceError => new FailureDefinitionId("0xbcf8ff82, 0x483c, 0x41c4, 0xb4, 0x7f, 0xe8, 0x84, 0xd3, 0xd, 0xdc, 0xb5");

            /// <summary>
            /// Cannot place the selected instance. It's snap references are not present in the host.
            /// </summary>
            public static FailureDefinitionId CantPlaceInstanceWarning => new FailureDefinitionId("0xfef5d0c, 0x86c, 0x4c4a, 0x8f, 0x41, 0x39, 0xbe, 0xce, 0x9a, 0x3b, 0xe");

            /// <summary>
            /// Unable to set plane.
            /// </summary>
            public static FailureDefinitionId CantSetSlantedColumnEndPlane => new FailureDefinitionId("0x21fe1c1f, 0xe553, 0x4aa1, 0xb3, 0xaf, 0x0, 0x81, 0x95, 0x31, 0x4c, 0x12");

            /// <summary>
            /// Geometry could not be created.
            /// </summary>
            public static FailureDefinitionId CantSolve => new FailureDefinitionId("0x7866c49b, 0xf34c, 0x4f2a, 0x83, 0x86, 0x4c, 0xda, 0x18, 0x96, 0x7, 0x25");

            /// <summary>
            /// Column &lt;tag&gt; &lt;id&gt; is already attached to another beam. Columns can only have one attachment. If attaching more than one beam at the same location the order in which beams are attached may effect the façade result.
            /// </summary>
            public static FailureDefinitionId ColumnAlreadyAttachedWillBeReattached => new FailureDefinitionId("0xdf75f1b0, 0xe34, 0x4126, 0xb5, 0x79, 0x67, 0xe, 0xa6, 0xc6, 0xf, 0xed");

            /// <summary>
            /// Column &lt;tag&gt; and &lt;tag&gt; are already joined. Cannot join Columns more than once.
            /// </summary>
            public static FailureDefinitionId ColumnAndTargetAlreadyJoined => new FailureDefinitionId("0xf095f55, 0x749, 0x4130, 0xb6, 0xdf, 0xa7, 0xca, 0xcb, 0x9e, 0x92, 0xe9");

            /// <summary>
            /// Column height is zero because the top and base offsets have the same value
            /// </summary>
            public static FailureDefinitionId ColumnHeightZeroBecauseOfInvalidOffset => new FailureDefinitionId("0xb8de8b68, 0xc6e4, 0x4f16, 0x8f, 0x1c, 0x48, 0xf1, 0x46, 0x3b, 0x65, 0xd6");

            /// <summary>
            /// Structural column too long: the column is longer than the currently defined model height. Columns longer than the model height may not be visible on other levels.
            /// </summary>
            public static FailureDefinitionId ColumnTooLong => new FailureDefinitionId("0x9f1065a, 0x35f0, 0x4531, 0xb8, 0x54, 0xb7, 0x13, 0x22, 0x67, 0x59, 0xc2");

            /// <summary>
            /// Cannot load family '&lt;sharedName&gt;'; a family with the same name has already been loaded from a different file.
            /// </summary>
            public static FailureDefinitionId ContainsSharedSameNameFamily => new FailureDefinitionId("0x3b8c774f, 0x9f79, 0x4404, 0x9a, 0xfa, 0xf0, 0x4e, 0x40, 0xd0, 0x6f, 0x9f");

            /// <summary>
            /// Host is missing some or all of the references needed for placement.
            /// </summary>
            public static FailureDefinitionId CouldNotGenerateReferencesForFamilyInstance => new FailureDefinitionId("0xc35fa5ee, 0x23b0, 0x48a4, 0x8d, 0x19, 0x54, 0x86, 0x40, 0x51, 0x11, 0x85");

            /// <summary>
            /// Could not place the selected adaptive family instance.
            /// </summary>
            public static FailureDefinitionId CouldNotPlaceAdaptiveFamInst => new FailureDefinitionId("0xb23789e, 0xab3, 0x4602, 0x94, 0x16, 0xf8, 0x1d, 0x5a, 0xe9, 0xa9, 0x8f");

            /// <summary>
            /// Custom Fittings Created
            /// </summary>
            public static FailureDefinitionId CustomFittingCreated => new FailureDefinitionId("0xef13f209, 0x038c, 0x44f2, 0xa9, 0xd9, 0xe0, 0x70, 0xb5, 0xef, 0x92, 0x2d");

            /// <summary>
            /// Removing &lt;Family Name&gt; and related element family(s).
            /// </summary>
            public static FailureDefinitionId DeletingBadFamType => new FailureDefinitionId("0xb2661a1e, 0xb21e, 0x439a, 0xaf, 0x92, 0x4c, 0x8c, 0x53, 0x7c, 0x7b, 0x84");

            /// <summary>
            /// Removing &lt;Family Name&gt; and related element family(s).  Please contact the family manufacturer.
            /// </summary>
            public static FailureDefinitionId DeletingBadFamTypeDumped => new FailureDefinitionId("0xc7d0c2f1, 0xefc3, 0x4708, 0x81, 0x6e, 0x34, 0xe5, 0xa1, 0xca, 0x7b, 0x5d");

            /// <summary>
            /// The face family that is supposed to host this family instance is not perpendicular to the xy-plane.  The hosting is not valid.
            /// </summary>
            public static FailureDefinitionId DummyHostMustBePerpendicularToXY => new FailureDefinitionId("0x30992062, 0xff1b, 0x4793, 0x97, 0x87, 0x2b, 0x3f, 0xcf, 0x20, 0x3b, 0x9");

            /// <summary>
            /// One or more parameters in this family conflict with shared parameters in another nested family that has been loaded into this project.
            /// </summary>
            public static FailureDefinitionId DuplicateFamilyParameterNameWithSharedParameter => new FailureDefinitionId("0x93009b70, 0x2b48, 0x4e7d, 0x90, 0xd4, 0x13, 0x26, 0x21, 0xff, 0xa0, 0x8d");

            /// <summary>
            /// Duplicate parameter name(s) in family '[1]'. Family has been invalidated.
            /// </summary>
            public static FailureDefinitionId DuplicateParamName => new FailureDefinitionId("0x6e83ec52, 0x3b7c, 0x4bfd, 0x9e, 0x10, 0x89, 0x5b, 0x44, 0xcc, 0xe2, 0xd3");

            /// <summary>
            /// Unable to save type name.  Type Name already exists.
            /// </summary>
            public static FailureDefinitionId DuplicateTypeName => new FailureDefinitionId("0x9a3b3c85, 0x6def, 0x4c11, 0xad, 0x8b, 0x47, 0xe7, 0x76, 0xb6, 0x88, 0xe5");

            /// <summary>
            /// Type is not editable because of formulas.
            /// </summary>
            public static FailureDefinitionId ElementTypeParameterized => new FailureDefinitionId("0x9ad57cfb, 0x2990, 0x44e4, 0xab, 0xe4, 0x31, 0x32, 0x52, 0xb9, 0x9d, 0x3a");

            /// <summary>
            /// Failed to make the selected family non-parametric.
            /// </summary>
            public static FailureDefinitionId FailedToBecomeNonParametric => new FailureDefinitionId("0x2b11f7bf, 0x6b53, 0x42c2, 0x9e, 0x68, 0x4d, 0x4, 0xfd, 0x65, 0xf6, 0x81");

            /// <summary>
            /// Failed to set one or more parameter values.
            /// </summary>
            public static FailureDefinitionId FailedToSetParameters => new FailureDefinitionId("0xb6424e50, 0x82b5, 0x4cd4, 0x8b, 0xf7, 0xe8, 0x69, 0x00, 0xf0, 0x61, 0xf3");

            /// <summary>
            /// Load family failed when trying to reload &lt;Placed Family&gt;.
            /// </summary>
            public static FailureDefinitionId FailedWhenLoadingFamily => new FailureDefinitionId("0x9ad07f1f, 0xb577, 0x404e, 0x95, 0x10, 0x51, 0x9a, 0xe7, 0x59, 0xab, 0x16");

            /// <summary>
            /// One or more voids in family &lt;nested family&gt; contain unattached elements.  Shareable elements need to have an instance as their parent.
            /// </summary>
            public static FailureDefinitionId FamilyBadUnattachedVoids => new FailureDefinitionId("0xe02e2af6, 0xba44, 0x4452, 0xa6, 0x97, 0xb6, 0x7d, 0xc0, 0x21, 0x99, 0xba");

            /// <summary>
            /// Family was created by a newer version of the application and cannot be upgraded.
            /// </summary>
            public static FailureDefinitionId FamilyCannotBeUpgraded => new FailureDefinitionId("0x2f83a1fc, 0x15c, 0x4a3a, 0xa1, 0xc4, 0xd6, 0x59, 0x82, 0x40, 0xfb, 0x3a");

            /// <summary>
            /// Reloading &lt;family name&gt;  caused connectors to be deleted.
            /// </summary>
            public static FailureDefinitionId FamilyConnectorDeletedWarning => new FailureDefinitionId("0x9b9c8610, 0x8d55, 0x418d, 0x80, 0x23, 0x4c, 0x9f, 0x5b, 0x7d, 0x7d, 0x11");

            /// <summary>
            /// &lt;family name&gt; contains system parameters pointing to a family that doesn't match the family being loaded.
            /// </summary>
            public static FailureDefinitionId FamilyDoesntMatchSystemPropertiesDisconnected => new FailureDefinitionId("0x625ee4e4, 0x8b30, 0x4170, 0x9c, 0x9a, 0x1c, 0x13, 0xa3, 0xbf, 0x4e, 0x87");

            /// <summary>
            /// One or more family members in the family {Family Name} [{Type Name}] are defined based on a parameter belonging to a family {Family Name} which has been loaded into this project. The family being loaded defines a parameter with the same shared GUID that is defined in the current project, but which has a different value or formula. The current project will use the parameter value in the file being loaded; this may affect the current project.
            /// </summary>
            public static FailureDefinitionId FamilyMembersReferToOutsideFamily => new FailureDefinitionId("0x5bef5c4a, 0xf08f, 0x4457, 0xab, 0x8e, 0xea, 0xf2, 0xd1, 0xf0, 0x9c, 0x70");

            /// <summary>
            /// An issue was encountered while loading &lt;nested family&gt;.  The family was loaded, but it is possible that some geometry may not be displayed correctly.
            /// </summary>
            public static FailureDefinitionId FamilyNoExternalParametersCorruption => new FailureDefinitionId("0xaca8cc6c, 0x44c4, 0x43f1, 0xb0, 0x6c, 0x66, 0x16, 0xb2, 0x3a, 0x35, 0x8f");

            /// <summary>
            /// Load family failed when trying to reload &lt;Placed Family&gt;. 
            /// </summary>
            public static FailureDefinitionId FamilyNoExternalParametersError => new FailureDefinitionId("0xf3abab70, 0x89d4, 0x4feb, 0xa7, 0x8a, 0x6d, 0x1b, 0xc8, 0xeb, 0xa6, 0x90");

            /// <summary>
            /// Load family failed when trying to reload &lt;Placed Family&gt;.  Any input parameters used by this family are now read-only.
            /// </summary>
            public static FailureDefinitionId FamilyNoExternalParametersWarning => new FailureDefinitionId("0x40c86d6a, 0x20d, 0x41ab, 0x83, 0xe7, 0xcb, 0xa9, 0x16, 0x11, 0x9e, 0xe5");

            /// <summary>
            /// The family instances(s) could not be placed on the selected host. This may be due to invalid shape geometry.
            /// </summary>
            public static FailureDefinitionId FamilyNotFitHostShape => new FailureDefinitionId("0x9a31fa4c, 0x605d, 0x4c38, 0x93, 0x46, 0xc1, 0xe8, 0xff, 0x99, 0x69, 0xc9");

            /// <summary>
            /// An error occurred while attempting to solve constraints of nested family &lt;family type&gt;. Placements and orientations of some elements may not be solved correctly.
            /// </summary>
            public static FailureDefinitionId FamilyOverconstraint => new FailureDefinitionId("0x79608823, 0x44cd, 0x43db, 0x8f, 0xe7, 0x28, 0x69, 0x21, 0xb2, 0x2b, 0x7c");

            /// <summary>
            /// An error occurred while attempting to solve constraints of nested family &lt;Placed Family&gt;. Placements and orientations of some elements may not be solved correctly.
            /// </summary>
            public static FailureDefinitionId FamilyOverconstraintCB => new FailureDefinitionId("0xec905698, 0x52f3, 0x472a, 0x83, 0x86, 0x76, 0x43, 0xd1, 0xc9, 0xdd, 0xf4");

            /// <summary>
            /// Family Parameter does not exist.
            /// </summary>
            public static FailureDefinitionId FamilyParameterNoExist => new FailureDefinitionId("0x1543ca9a, 0x4b22, 0x4a6a, 0xb8, 0x7c, 0x92, 0x3c, 0x42, 0xb5, 0xe4, 0xdb");

            /// <summary>
            /// Family '[1]' is invalid. Reason: [2]. The family has been invalidated.
            /// </summary>
            public static FailureDefinitionId FamilyValidationResult => new FailureDefinitionId("0xef2318b4, 0xabed, 0x4c6e, 0xa6, 0x54, 0x2f, 0x2b, 0xfe, 0x71, 0x67, 0x93");

            /// <summary>
            /// You cannot change a formula-based parameter if doing so results in invalid loops in the dependencies graph.
            /// </summary>
            public static FailureDefinitionId FormulaBasedParameterCannotBeChanged => new FailureDefinitionId("0x14d9912f, 0x17ce, 0x4385, 0x80, 0xfa, 0xd, 0x8a, 0x24, 0xc7, 0x85, 0x11");

            /// <summary>
            /// Could not solve formulas for type '[1]'.
            /// </summary>
            public static FailureDefinitionId FormulasFailedForType => new FailureDefinitionId("0x137762d5, 0x2c4e, 0x43a6, 0x9a, 0x9b, 0xde, 0x53, 0x81, 0x71, 0x43, 0x12");

            /// <summary>
            /// Element is frozen because its host has been removed.
            /// </summary>
            public static FailureDefinitionId FrozenBecauseFaceGone => new FailureDefinitionId("0x77b41937, 0xa30f, 0x47e4, 0xb9, 0x36, 0x4d, 0x56, 0x41, 0x49, 0x68, 0x20");
        }
    }
}
