/*
 * Gathers all data of one elevation: metadata, identifying and descriptive text, article and
 * insertion lists, thermal values, surfaces, weights, prices, sizes, shape, drawings, cuts, model
 * sections, Revit links and placed instances. Only the metadata, the default classification, the
 * classification list and an optional Revit id come through the constructor. Everything else is
 * set through properties or added to collections that exist from the start. Nullable numbers stay
 * null when unknown, so callers can tell a missing value from a real zero.
 */
using System;
using System.Collections.Generic;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.Elevation.Model.WallConnection;
using Telmelia.BIM.Shared.LogiKal;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class ElevationModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ElevationModel" /> class.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        /// <param name="defaultFenestrationElementClassification">The default fenestration element classification.</param>
        /// <param name="validFenestrationElementClassifications">The valid fenestration element classifications.</param>
        /// <param name="revitId">The revit id.</param>
        /// <exception cref="ArgumentNullException">
        /// metadata
        /// or
        /// validFenestrationElementClassifications
        /// </exception>
        public ElevationModel(Metadata metadata, FenestrationElementClassification defaultFenestrationElementClassification, IReadOnlyList<FenestrationElementClassification> validFenestrationElementClassifications, int revitId = -1)
        {
            // Metadata and the classification list throw on null; the default classification is
            // neither checked for null nor compared with the list.
            Metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
            DefaultFenestrationElementClassification = defaultFenestrationElementClassification;
            ValidFenestrationElementClassifications = validFenestrationElementClassifications ?? throw new ArgumentNullException(nameof(validFenestrationElementClassifications));
            // Without an argument RevitId stays -1, and it cannot change later because the
            // property has no setter.
            RevitId = revitId;
        }

        #region Properties

        public Metadata Metadata { get; }

        public int RevitId { get; }

        /// <summary>
        /// These text properties start empty, so they read as non-null by default. Supplier,
        /// SupplierKey, SimplyTag, System, SubSystem, Suite, Currency and ThermalVariant have no
        /// initializer and start null.
        /// </summary>
        public string ProfmemXml { get; set; } = string.Empty;

        public UserCommit CreatedCommit { get; set; }

        public UserCommit ChangedCommit { get; set; }

        public UserCommit DeletedCommit { get; set; }

        public string Name { get; set; } = string.Empty;

        public string Comment { get; set; } = string.Empty;

        public string BriefDescription { get; set; } = string.Empty;

        public EplInformation EplInformation { get; set; }

        public string FamilyName { get; set; } = string.Empty;

        /// <summary>
        /// The collections are get-only and created empty, so callers fill the existing instance
        /// instead of assigning a new one.
        /// </summary>
        public List<Wavefront> Wavefronts { get; } = new List<Wavefront>();

        public LogiKalMaterialType SystemType { get; set; } = LogiKalMaterialType.None;

        public List<HardwareArticle> HardwareArticles { get; } = new List<HardwareArticle>();

        public List<ProfileArticle> ProfileArticles { get; } = new List<ProfileArticle>();

        public List<Insertion> Insertions { get; } = new List<Insertion>();

        public bool UValuesApproximated { get; set; }

        public double? UValue { get; set; }

        public double? UfValue { get; set; }

        public double? UgValue { get; set; }

        public double? PsiGlassValue { get; set; }

        public double? UpValue { get; set; }

        public double? PsiPanelValue { get; set; }

        /// <summary>
        /// Each surface figure is stored on its own; nothing checks that the glass, panel, profile
        /// and missing parts add up to the total.
        /// </summary>
        public double? SurfaceTotal { get; set; }

        public double? SurfaceGlass { get; set; }

        public double? SurfacePanel { get; set; }

        public double? SurfaceProfile { get; set; }

        public double? SurfaceMissing { get; set; }

        public double? Weight { get; set; }

        public double? ProfileWeight { get; set; }

        public double? ProfileWeightPercentage { get; set; }

        public double? FillingWeight { get; set; }

        public double? FillingWeightPercentage { get; set; }

        public string Supplier { get; set; }

        public string SupplierKey { get; set; }

        public string SimplyTag { get; set; }

        public string System { get; set; }

        public string SubSystem { get; set; }

        public string Suite { get; set; }

        public FenestrationElementClassification DefaultFenestrationElementClassification { get; }

        public IReadOnlyList<FenestrationElementClassification> ValidFenestrationElementClassifications { get; }

        public IElementOrigin ElementOrigin { get; set; }

        /// <summary>
        /// Plain doubles that default to 0, unlike FrameSize and ElevationSize, whose sub-bounds
        /// reject sizes that are not greater than zero.
        /// </summary>
        public double Width { get; set; }

        public double Height { get; set; }

        public ElevationBounds FrameSize { get; set; }

        public ElevationBounds ElevationSize { get; set; }

        public double? CalculationPrice { get; set; }

        public double? OfferPrice { get; set; }

        public double? GlassPrice { get; set; }

        public string Currency { get; set; }

        public string ThermalVariant { get; set; }

        public byte? ThermalVariantKey { get; set; }

        public ElevationShape ElevationShape { get; set; }

        public ElevationWorkPlane ElevationWorkPlane { get; set; }

        /// <summary>
        /// True only for Rectangular combined with TwoDimensional; any other shape, or a
        /// rectangular shape on another work plane, is not the default.
        /// </summary>
        public bool IsDefaultShape()
        {
            return ElevationShape == ElevationShape.Rectangular && ElevationWorkPlane == ElevationWorkPlane.TwoDimensional;
        }

        public WallSection Wallsection { get; } = new WallSection();

        public List<WallSectionProfile> WallSectionProfiles { get; } = new List<WallSectionProfile>();

        public ElevationDrawings ElevationInsideDrawings { get; } = new ElevationDrawings();

        public ElevationDrawings ElevationOutsideDrawings { get; } = new ElevationDrawings();

        public List<CrossSectionInformation> Cuts { get; } = new List<CrossSectionInformation>();

        public List<CrossSectionInformation> ModelSections { get; } = new List<CrossSectionInformation>();

        /// <summary>
        /// Both dictionaries are keyed by Guid: Add with a key that already exists throws, while
        /// the indexer overwrites the entry. Nothing ties the key to an ElevationInstance's own
        /// Guid.
        /// </summary>
        public Dictionary<Guid, RevitLink> RevitLinks { get; } = new Dictionary<Guid, RevitLink>();

        public Dictionary<Guid, ElevationInstance> ElevationInstances { get; } = new Dictionary<Guid, ElevationInstance>();

        /// <summary>
        /// Both start null; CeData can hold either the curtain wall subclass or the window/door
        /// subclass.
        /// </summary>
        public Drainage Drainage { get; set; }

        public CeData CeData { get; set; }
        #endregion

        
    }
}
