namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Specifies edit modes in which the document can be.
    /// </summary>
    public enum EditModeType
    {
        /// <summary>
        /// No edit mode.
        /// </summary>
        None,
        /// <summary>
        /// InPlaceFamily edit mode.
        /// </summary>
        InPlaceFamily,
        /// <summary>
        /// Sketch edit mode.
        /// </summary>
        Sketch,
        /// <summary>
        /// Wall join edit mode.
        /// </summary>
        WallJoin,
        /// <summary>
        /// Multi-sketch element edit mode.
        /// </summary>
        MultiSketchElem,
        /// <summary>
        /// Group edit mode.
        /// </summary>
        Group,
        /// <summary>
        /// Path of travel.
        /// </summary>
        Path3d,
        /// <summary>
        /// Circuit group edit mode.
        /// </summary>
        CircuitGroup,
        /// <summary>
        /// Copy monitor edit mode.
        /// </summary>
        CopyMonitor,
        /// <summary>
        /// Paste edit mode.
        /// </summary>
        Paste,
        /// <summary>
        /// System inspector edit mode.
        /// </summary>
        SystemInspector,
        /// <summary>
        /// Selection filter edit mode.
        /// </summary>
        SelectionFilter,
        /// <summary>
        /// Layout path edit mode.
        /// </summary>
        LayoutPath,
        /// <summary>
        /// Zone edit mode.
        /// </summary>
        Zone,
        /// <summary>
        /// Light group edit mode.
        /// </summary>
        LightGroup,
        /// <summary>
        /// Insulation lining edit mode.
        /// </summary>
        InsulationLining,
        /// <summary>
        /// Justify slope route edit mode.
        /// </summary>
        JustifySlopeRouteEditor,
        /// <summary>
        /// Panel schedule template edit mode.
        /// </summary>
        PanelScheduleTemplate,
        /// <summary>
        /// Surface connector edit mode.
        /// </summary>
        SurfaceConnector,
        /// <summary>
        /// Assembly edit mode.
        /// </summary>
        Assembly,
        /// <summary>
        /// Division edit mode.
        /// </summary>
        Division,
        /// <summary>
        /// MergedPart edit mode.
        /// </summary>
        MergedPart,
        /// <summary>
        /// Stairs edit mode.
        /// </summary>
        Stairs,
        /// <summary>
        /// Rail Path edit mode.
        /// </summary>
        RailPath,
        /// <summary>
        /// Displacement shape edit mode.
        /// </summary>
        Displacement,
        /// <summary>
        /// Fabrication part route editor.
        /// </summary>
        FabricationPartRoute,
        /// <summary>
        /// Multi-story stair connected levels edit mode.
        /// </summary>
        MultistoryStairsConnectedLevels,
        /// <summary>
        /// Multi-story stair level landings edit mode.
        /// </summary>
        MultistoryStairsLevelLandings,
        /// <summary>
        /// StructuralCustomConnection edit mode.
        /// </summary>
        StructuralCustomConnection,
        /// <summary>
        /// RebarConstraints edit mode.
        /// </summary>
        RebarConstraints,
        /// <summary>
        /// IndividualBarEdit edit mode.
        /// </summary>
        IndividualBarEdit,
        /// <summary>
        /// SpliceRebars edit mode.
        /// </summary>
        SpliceRebars,
        /// <summary>
        /// ViewPosition edit mode.
        /// </summary>
        ViewPosition,
        /// <summary>
        /// Analytical Automation edit mode.
        /// </summary>
        AnalyticalAutomation,
        /// <summary>
        /// FreeFormRebarEditMode edit mode.
        /// </summary>
        FreeFormRebarEditMode,
    }

    /// <summary>
    /// Every field is readonly, so its value can only be set during construction; after that the
    /// cache cannot be changed in place.
    /// </summary>
    sealed class ElementCache
    {
        /// <summary>
        /// The name of the element.
        /// </summary>
        readonly public string Name;

        /// <summary>
        /// The family name of the element.
        /// </summary>
        readonly public string FamilyName;

        /// <summary>
        /// The Unique Id of the element.
        /// </summary>
        readonly public string UniqueId;

        /// <summary>
        /// Parameters sorted.
        /// </summary>
        readonly public ParameterCache[] SortedPublicParameters;

        /// <summary>
        /// Additional Parameters
        /// </summary>
        readonly public ParameterCache[] AdditionalParameters;
    }
    /// <summary>
    /// The element creation mode cache against different import options
    /// </summary>
    enum ElementCreationModeForImport
    {
        /// <summary>
        /// Creates one element per model
        /// </summary>
        OneElementPerModel,
        /// <summary>
        /// Creates one element per top level child
        /// </summary>
        OneElementPerTopLevelChild,
        /// <summary>
        /// Creates one element per entity
        /// </summary>
        OneElementPerEntity,
        /// <summary>
        /// Create elements based on the first item only
        /// </summary>
        MultiElementsAutoDetect,
    }
    /// <summary>
    /// The unit type of the Embodied Carbon Coefficient index.
    /// </summary>
    public enum EmbodiedCarbonCoefficientUnitType
    {
        /// <summary>
        /// None of below.
        /// </summary>
        Undefined,
        /// <summary>
        /// Per length, for example "kgCO2e/m."
        /// </summary>
        PerLength,
        /// <summary>
        /// For example "kgCO2e/m2"
        /// </summary>
        PerArea,
        /// <summary>
        /// For example "kgCO2e/m3"
        /// </summary>
        PerVolume,
        /// <summary>
        /// For example "kgCO2e/kWh"
        /// </summary>
        PerEnergy,
        /// <summary>
        /// For example "kgCO2e/ton"
        /// </summary>
        PerMass,
        /// <summary>
        /// Per count, for example "kgCO2e/each."
        /// </summary>
        PerItem,
    }
    /// <summary>
    /// Enum representing consistency between the schemes owned by an entry and the values added to them.
    /// </summary>
    public enum EntryAndSchemeConsistency
    {
        /// <summary>
        /// All the schemes can be safely set without any issue.
        /// </summary>
        Consistent,
        /// <summary>
        /// At least one scheme has different storage type than the value being set to it.
        /// </summary>
        InconsistentStorageType,
        /// <summary>
        /// Some value falls out of the range of its scheme.
        /// </summary>
        ValueOutOfRange,
        /// <summary>
        /// Different schemes belonging to the same lookup table contain the same value.
        /// </summary>
        ValueDuplicated,
        /// <summary>
        /// Some value is an invalid fill pattern element id. (Note that -1 is not a valid fill pattern id.)
        /// </summary>
        InvalidFillPatternId,
    }
    // Disable warning for unused values - https://learn.microsoft.com/en-us/dotnet/standard/design-guidelines/using-flags-enums#topic-title
#pragma warning disable S2344
    /// <summary>
    /// Enum list for all editions used by an Episode
    /// </summary>
    [System.Flags]
    enum EpisodeUsage
    {
        /// <summary>
        /// No edition tagged with it.
        /// </summary>
        None = 0,
        /// <summary>
        /// Tagged with this enum value in Episode constructor only, when LocalElementCreator is created.
        /// </summary>
        Creation = 1 << 0,
        /// <summary>
        /// Tagged with this enum value only in LocalElementModifier::OnModification.
        /// </summary>
        Modification = 1 << 1,
        /// <summary>
        /// Tagged with this enum value every time an Edition to be deleted by Document::Undo is created, from EpisodeInfo::GetEpisode.
        /// </summary>
        UserModification = 1 << 2,
        /// <summary>
        /// All types together. Only used for episode with single edition.
        /// </summary>
        All = Creation | Modification | UserModification,
    }
#pragma warning restore S2344
    /// <summary>
    /// The resolution for export.
    /// </summary>
    public enum ExportResolution
    {
        /// <summary>
        /// Uses custom resolution.
        /// </summary>
        Custom,
        /// <summary>
        /// Represents fine resolution.
        /// </summary>
        Fine,
        /// <summary>
        /// Represents medium resolution.
        /// </summary>
        Medium,
        /// <summary>
        /// Represents coarse resolution.
        /// </summary>
        Coarse,
    }
    /// <summary>
    /// Node usages describing usages of a externally-tagged non-Brep geometry.
    /// </summary>
    public enum ExternallyTaggedNonBRepUsage
    {
        /// <summary>
        /// Intended to be displayed.
        /// </summary>
        Displayable,
        /// <summary>
        /// Can be selected as a reference in Revit's UI.
        /// </summary>
        Selectable,
        /// <summary>
        /// Can be snapped to via two-click snaps in Revit's UI.
        /// </summary>
        Snappable,
        /// <summary>
        /// Can be part of other references that are exposed to API
        /// </summary>
        Referenceable,
    }
    /// <summary>
    /// Internal because no access modifier is given.
    /// </summary>
    internal enum FDXLogVerbosity
    {
        /// <summary>
        /// Levels count up from 0 in the listed order, 0 to 4, and each says it adds to the ones
        /// before it. A new level must go in its ordered place, and every later value shifts.
        /// </summary>
        None = 0x0000,

        // Pretty light, list of all imported objects
        Statistics,
        // All of the above + the stats about each imported object and
        // the time taken to import it
        TimedStatistics,
        // This level is intended for debugging so expect a lot of logging
        Errors,
        // found missed identifiers for Nodes/parms
        All
    };
    /// <summary>
    /// Indicates the type of the fabrication dimension stored on an Element.
    /// </summary>
    public enum FabricationDimensionType
    {
        /// <summary>
        /// Internal Dimension.
        /// </summary>
        Internal,
        /// <summary>
        /// Width Dimension.
        /// </summary>
        Width,
        /// <summary>
        /// Depth Dimension.
        /// </summary>
        Depth,
        /// <summary>
        /// Diameter Dimension.
        /// </summary>
        Diameter,
        /// <summary>
        /// Angle Dimension.
        /// </summary>
        Angle,
        /// <summary>
        /// Length Dimension.  
        /// </summary>
        Length,
    }
    /// <summary>Indicates the type of units of the fabrication dimension stored on an Element.</summary>
    public enum FabricationDimensionUnitType
    {
        /// <summary>
        /// A Dimension without units.
        /// </summary>
        NoUnits,
        /// <summary>
        /// A Linear Dimension. This Dimension type uses a Length unit such as a UnitType.UT_Length.
        /// </summary>
        Linear,
        /// <summary>
        /// An Angular Dimension. This Dimension type uses an Angle unit such as a UnitType.UT_Angle.
        /// </summary>
        Angular,
    }
    /// <summary>
    /// Material type.
    /// </summary>
    public enum FabricationMaterialType
    {
        /// <summary>
        /// Unknown type.
        /// </summary>
        Unknown,
        /// <summary>
        /// Fabrication Ductwork type of material.
        /// </summary>
        Ductwork,
        /// <summary>
        /// Fabrication Pipework type of material.
        /// </summary>
        Pipework,
        /// <summary>
        /// Fabrication Containment type of material.
        /// </summary>
        Containment,
    }
    /// <summary>
    /// This enum represents the referencing of a line, plane, volumetric face or point with which to align the start or end of a line or face.
    /// </summary>
    public enum FamilyInstanceReferenceType
    {
        /// <summary>
        /// References the left of a line or the left of a plane or a left edge of a volumetric face.
        /// </summary>
        Left,
        /// <summary>
        /// References the center between left and right, for a line or a plane or a left-right combined edge of a volumetric face.
        /// </summary>
        CenterLeftRight,
        /// <summary>
        /// References the right of a line or the right of a plane or a right edge of a volumetric face.
        /// </summary>
        Right,
        /// <summary>
        /// References the Front of a line or  the front of a plane or a front edge of a volumetric face.
        /// </summary>
        Front,
        /// <summary>
        /// References the center between front and back, for a line or a plane or a front-back combined edge of a volumetric face.
        /// </summary>
        CenterFrontBack,
        /// <summary>
        /// References the back of a line or the back of a plane or a back edge of a volumetric face.
        /// </summary>
        Back,
        /// <summary>
        /// References the bottom of a plane or a bottom edge of a volumetric face.
        /// </summary>
        Bottom,
        /// <summary>
        /// References the center between level and ceiling, for a plane or a volume-level-ceiling combined face.
        /// </summary>
        CenterElevation,
        /// <summary>
        /// References the top of a plane or a top edge of a volumetric face.
        /// </summary>
        Top,
        /// <summary>
        /// References some kind of strong reference.
        /// </summary>
        StrongReference,
        /// <summary>
        /// References some kind of weak reference.
        /// </summary>
        WeakReference,
        /// <summary>
        /// References some kind of non reference that should be ignored.
        /// </summary>
        NotAReference
    }
    /// <summary>
    /// Specifies the family's ability to nest in other families from which they can inherit parameter bindings.
    /// </summary>
    public enum FamilyNestingBehavior
    {
        /// <summary>
        /// The family can be used as a component in other families, but will not inherit parameter bindings from the host.
        /// </summary>
        Embedded,
        /// <summary>
        /// The family can be used as a component in other families, and will inherit parameter bindings from the host.
        /// </summary>
        Shared,
        /// <summary>
        /// The family can only be used as a subelement of another family, and can only be constrained to elements in the family to which it belongs.
        /// </summary>
        Subelement,
    }
    /// <summary>
    /// The formatting options for how the first number of each level should be displayed.
    /// </summary>
    public enum FirstNumberFormattingOptions
    {
        /// <summary>
        /// All the number should numbered and shown.
        /// </summary>
        ShowAll,
        /// <summary>
        /// Hide the first number and decrement the total by one.
        /// </summary>
        HideAndDecrement,
        /// <summary>
        /// Hide the first number if the number is only appearing once for current level.
        /// </summary>
        HideWhenSingle,
    }
    /// <summary>
    /// Default is 0, so an unset mode follows the model's analysis mode setting. AIM and ATF only
    /// apply when chosen on purpose.
    /// </summary>
    internal enum ForceGbxmlExportMode
    {
        //The export mode will follow the model's CYVEVIA system's analysis mode  setting.
        Default,
        //The gbXML file will be exported by using AIM mode regardless the model's CYVEVIA system's analysis mode.
        AIM,
        //The gbXML file will be exported by using ATF mode regardless the model's CYVEVIA system's analysis mode.
        ATF,
    }
    /// <summary>
    /// The formatting status for table views.
    /// </summary>
    public enum FormatStatus
    {
        /// <summary>
        /// There is no formatting.
        /// </summary>
        None,
        /// <summary>
        /// All cells are consistently formatted.
        /// </summary>
        All,
        /// <summary>
        /// Cells are formatted inconsistently.
        /// </summary>
        Mixed,
    }
    /// <summary>
    /// A dominant geometrical characteristic of a shape of the framing element.
    /// </summary>
    public enum FramingShapeClassification
    {
        /// <summary>
        /// Linear.
        /// </summary>
        Linear,
        /// <summary>
        /// Circular.
        /// </summary>
        Circular,
        /// <summary>
        /// Oval.
        /// </summary>
        Oval,
        /// <summary>
        /// Other.
        /// </summary>
        Other,
    }
    /// <summary>
    /// Solid is 0 and is the default. None is last, at 5, so a zeroed value asks for Solid, not for
    /// no conversion.
    /// </summary>
    internal enum GeometryConversionTarget
    {
        /// <summary>
        /// Being first, this member is what a zero or unset target selects.
        /// </summary>
        Solid,
        /// <summary>
        /// Value 1.
        /// </summary>
        Sheets,
        /// <summary>
        /// Value 2.
        /// </summary>
        Mesh,
        /// <summary>
        /// Value 3.
        /// </summary>
        Curve,
        /// <summary>
        /// Value 4.
        /// </summary>
        Point,
        /// <summary>
        /// Value 5; selected only when set explicitly.
        /// </summary>
        None,
    }
    /// <summary>
    /// The horizontal alignment of the text.
    /// </summary>  
    public enum HorizontalTextAlignment
    {
        /// <summary>
        /// Left-justified text.
        /// </summary>  
        Left,
        /// <summary>
        /// Right-justified text.
        /// </summary>  
        Right,
        /// <summary>
        /// Horizontally centered text.
        /// </summary>  
        Center,
    }
    /// <summary>
    /// No access modifier, so this interface is internal to the assembly. The same holds for the
    /// other unmarked interfaces here.
    /// </summary>
    interface IATFGeometrySerializationIdConverter
    {
        /// <summary>
        /// Maps an element id to its external id string.
        /// </summary>
        string GetExternalId(ElementId id);
    }
    /// <summary>
    /// Two Translate overloads; which one is called depends on the static type of the argument.
    /// </summary>
    interface IATFTranslationServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Overload for geometry data.
        /// </summary>
        bool Translate(ATFTranslationServiceGeometryData serviceGeometryData);
        /// <summary>
        /// Overload for general service data.
        /// </summary>
        bool Translate(ATFTranslationServiceData serviceData);
    }
    /// <summary>
    /// Returns whether the import succeeded.
    /// </summary>
    interface IAXMImporterServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Single entry point for the import.
        /// </summary>
        bool ImportAXM(AXMImporterServiceData data);
    }
    /// <summary>
    /// Internal service contract; implementers must provide every member below.
    /// </summary>
    interface ICloudExternalServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Runs with the given cloud project info.
        /// </summary>
        void Execute(CloudProjectInfo pCloudData);
        /// <summary>
        /// Publishes the document to the given model path.
        /// </summary>
        void PublishModel(Document pADoc, ModelPath modelPath);
        /// <summary>
        /// Checks one string as a URN.
        /// </summary>
        bool IsValidUrn(string uri);
        /// <summary>
        /// Writes the project info found into the passed data object.
        /// </summary>
        void GetProjectInfoFromFolderLocationInformation(string accountId, string projectId, CloudProjectInfo data);
        /// <summary>
        /// Returns GUIDs keyed by string.
        /// </summary>
        System.Collections.Generic.IDictionary<string, string> GetCloudGUIDsByCloudModelInfo(string region, string projectId, string folderId, string modelName);
        /// <summary>
        /// Reports whether any cloud model accounts exist.
        /// </summary>
        bool HasCloudModelAccounts();
        /// <summary>
        /// Returns whether the gateway client is ready after the call.
        /// </summary>
        bool EnsureGatewayClientInitialized();
        /// <summary>
        /// Every out parameter must be assigned before the implementation returns, on all paths
        /// that do not throw.
        /// </summary>
        void GetCloudModelInfo(bool forceToTraverse, string region, System.Guid projectGUID, System.Guid modelGUID, out string hubId, out string projectId, out string projectName, out string folderUrn, out string modelUrn, out string modelName);
        /// <summary>
        /// Lists available hubs.
        /// </summary>
        System.Collections.Generic.IList<Autodesk.Revit.DB.ForgeDM.CloudHub> GetHubs();
        /// <summary>
        /// Lists projects for one hub and region.
        /// </summary>
        System.Collections.Generic.IList<Autodesk.Revit.DB.ForgeDM.CloudProject> GetProjects(string hubId, string region);
        /// <summary>
        /// Lists the regions that can be passed to the calls above.
        /// </summary>
        System.Collections.Generic.IList<string> GetRegions();
    }
    /// <summary>
    /// Internal; a server must implement both members.
    /// </summary>
    interface ICloudModelUIServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Shows the entitlement window.
        /// </summary>
        void ShowNoWorksharedCloudModelEntitlementWindow();

        /// <summary>
        /// Returns whether cloud worksharing ended up enabled.
        /// </summary>
        bool EnsureToEnableCloudWorksharing();
    }
    /// <summary>
    /// An interface for custom field properties to provide equal comparison.
    /// </summary>
    public interface ICustomFieldProperties
    {
        /// <summary>
        /// Indicates whether this properties equal to some other properties.
        /// </summary>
        /// <param name="otherProperties">The other properties.</param>
        /// <returns>True if they are equal, false otherwise.</returns>
        bool AreEqualTo(ICustomFieldProperties otherProperties);
    }
    /// <summary>
    /// Define interface to communicate with a Custom Field provider.
    /// </summary>
    interface ICustomFieldServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Gets the information that Custom Field provider provides.
        /// </summary>
        /// <returns>The information that the Custom Field provides.</returns>
        CustomFieldInformation GetCustomFieldInformation();

        /// <summary>
        /// Initializes the Custom Field data on the given ScheduleField.
        /// </summary>
        /// <param name="scheduleField">The ScheduleField to initialize.</param>
        void InitializeCustomFieldData(ScheduleField scheduleField);

        /// <summary>
        /// Gets the necessary data for the Custom Field to calculate the values for a schedule row. The Revit UI will call 
        /// this method before calling GetCustomFieldValue() to retrieve the data needed.
        /// </summary>
        /// <param name="scheduleField">The ScheduleField which corresponds to the Custom Field.</param>
        /// <returns>The additional data necessary to calculate the Custom Field values.</returns>
        CustomFieldNecessaryData GetCustomFieldNecessaryData(ScheduleField scheduleField);

        /// <summary>
        /// Gets the values for the Custom Field.
        /// The Revit UI will call GetCustomFieldNecessaryData() before calling this method to determine what data is needed.
        /// </summary>
        /// <param name="rowsData">The necessary data for the schedule rows.</param>
        /// <param name="scheduleField">The ScheduleField which corresponds to the Custom Field.</param>
        /// <returns>The calculated result value for the Custom Field for each row.</returns>
        System.Collections.Generic.IList<CustomFieldValue> GetCustomFieldValue(System.Collections.Generic.IList<CustomFieldOneRowData> rowsData, ScheduleField scheduleField);

        /// <summary>
        /// Gets the graphics content for the Custom Field.
        /// The Revit UI will call GetCustomFieldNecessaryData() before calling this method to determine what data is needed.
        /// </summary>
        /// <param name="rowsData">The necessary data for the schedule rows.</param>
        /// <param name="scheduleField">The ScheduleField which corresponds to the Custom Field.</param>
        /// <returns>The calculated result graphics for the Custom Field for each row.</returns>
        System.Collections.Generic.IList<CustomFieldGraphics> GetCustomFieldGraphics(System.Collections.Generic.IList<CustomFieldOneRowData> rowsData, ScheduleField scheduleField);

        /// <summary>
        /// Gets the properties of the Custom Field to store in ScheduleField.
        /// </summary>
        /// <param name="scheduleField">The ScheduleField which corresponds to the Custom Field.</param>
        /// <returns>The stored properties of the Custom Field.</returns>
        ICustomFieldProperties GetCustomFieldProperties(ScheduleField scheduleField);

        /// <summary>
        /// Sets the properties of the Custom Field.
        /// </summary>
        /// <param name="customFieldProperties">The properties read from ScheduleField to set for the Custom Field.</param>
        /// <param name="scheduleField">The ScheduleField which corresponds to the Custom Field.</param>
        void SetCustomFieldProperties(ICustomFieldProperties customFieldProperties, ScheduleField scheduleField);

        /// <summary>
        /// Validates the customFieldProperties against the Custom Field and the ScheduleField.
        /// </summary>
        /// <param name="customFieldProperties">The customFieldProperties of the Custom Field to validate.</param>
        /// <param name="scheduleField">The ScheduleField which corresponds to the Custom Field.</param>
        /// <returns>Empty string if the properties are valid, otherwise, returns a non empty string with the reason.</returns>
        string ValidateCustomFieldProperties(ICustomFieldProperties customFieldProperties, ScheduleField scheduleField);
    }
    /// <summary>
    /// An interface to be implemented by the user to monitor data conversion.
    /// </summary>
    public partial interface IDataConversionMonitor
    {
        /// <summary>
        /// Notifies the monitor with a new message from data conversion.
        /// </summary>
        /// <param name="messageId">The message id.</param>
        /// <param name="messageSeverity">The message severity.</param>
        /// <param name="entityIds">The entity ids associated with the message.</param>
        /// <returns>False if the conversion process should be aborted, true otherwise.</returns>
        bool ProcessMessage(DataExchangeMessageId messageId, DataExchangeMessageSeverity messageSeverity, System.Collections.Generic.IList<string> entityIds);

        /// <summary>
        /// The requested verbosity for the messages.
        /// </summary>
        /// <returns>The verbosity.</returns>
        DataExchangeMessageVerbosity GetVerbosity();
    }
    /// <summary>
    /// The allowThrow flag is passed in by the caller; both checks take it.
    /// </summary>
    interface IEntitlementExternalServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Entitlement check for workshared cloud models.
        /// </summary>
        bool HasWorksharedCloudModelEntitlement(bool allowThrow);
        /// <summary>
        /// Entitlement check for cloud models.
        /// </summary>
        bool HasCloudModelEntitlement(bool allowThrow);
    }
    /// <summary>
    /// An interface to be implemented by the user to handle the render nodes which can only be exported in 2D views.
    /// </summary>
    public interface IExportContext2D : IExportContextBase
    {
        /// <summary>
        /// Called when a new element is being processed in the export traversal.
        /// </summary>
        /// <param name="node">Properties of the element being processed.</param>
        /// <returns>An enum which specifies how to proceed with traversal.</returns>
        RenderNodeAction OnElementBegin2D(ElementNode node);

        /// <summary>
        /// Called when an element is finished being processed.
        /// </summary>
        /// <param name="node">Properties of the element being processed.</param>
        void OnElementEnd2D(ElementNode node);

        /// <summary>
        /// Called when an edge of a face defined by shared edges is being processed, for example a wall face in plan.
        /// </summary>
        /// <param name="node">Properties of the node being processed.</param>
        /// <returns>An enum which specifies how to proceed with traversal.</returns>
        RenderNodeAction OnFaceEdge2D(FaceEdgeNode node);

        /// <summary>
        /// Called when the non-planar and non-shared silhouette edge of a face is being processed, for example the outside silhouette edge of a cone in plan.
        /// </summary>
        /// <param name="node">Properties of the node being processed.</param>
        /// <returns>An enum which specifies how to proceed with traversal.</returns>
        RenderNodeAction OnFaceSilhouette2D(FaceSilhouetteNode node);
    }
    /// <summary>
    /// An interface to be implemented by the user to handle the render nodes only relevant for model export (such as Mesh and Solid).
    /// </summary>
    public interface IExportContextBase : IExportContext
    {
        /// <summary>
        /// Called when a Curve is being processed in the export traversal.
        /// </summary>
        /// <param name="node">Properties of the Curve being processed.</param>
        /// <returns>An enum which specifies how to proceed with traversal.</returns>
        RenderNodeAction OnCurve(CurveNode node);

        /// <summary>
        /// Called when a PolyLine is being processed in the export traversal. Note that it can also be notified
        /// through multiple calls to OnPolyLineSegments.
        /// </summary>
        /// <param name="node">Properties of the PolyLine being processed.</param>
        /// <returns>An enum which specifies how to proceed with traversal.</returns>
        RenderNodeAction OnPolyline(PolylineNode node);

        /// <summary>
        /// Called when a LineSegment is processed, this gives user an opportunity to process a more
        /// complex curve or an edge of a solid or mesh by utilizing straight line segments.
        /// </summary>
        /// <param name="segment">The line segment.</param>
        void OnLineSegment(LineSegment segment);

        /// <summary>
        /// Called when a PolylineSegments is processed, this gives user an opportunity to process a
        /// polyline curve or a face of a solid or mesh by utilizing triangle segments.
        /// </summary>
        /// <param name="segments">The properties of the polyline segments.</param>
        void OnPolylineSegments(PolylineSegments segments);

        /// <summary>
        /// Called when Text is being processed in the export traversal.
        /// </summary>
        /// <param name="node">Properties of the Text being processed.</param>
        void OnText(TextNode node);
    }
    /// <summary>
    /// This interface is used for the external parameters service.
    /// </summary>
    interface IExternalParameterServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Chooses a parameter that has the given data type; the list and flag narrow the choice.
        /// </summary>
        ParameterSelectionResult SelectParameterWithDataType(Document document, ForgeTypeId requiredDataType, ProjectParameterAccess projectParameters, System.Collections.Generic.IList<string> paramNames, bool requiresCategoryBinding);

        /// <summary>
        /// Counterpart of the method above, excluding the listed data types instead of requiring
        /// one.
        /// </summary>
        ParameterSelectionResult SelectParameterProhibitingDataTypes(Document document, System.Collections.Generic.IList<ForgeTypeId> prohibitedDataTypes, ProjectParameterAccess projectParameters, System.Collections.Generic.IList<string> paramNames, bool requiresCategoryBinding);

        /// <summary>
        /// Returns nothing; any changes go through the passed project parameter access.
        /// </summary>
        void ManageParameters(Document document, ProjectParameterAccess projectParameters);
    }
    /// <summary>
    /// Used as a way for the IExternalResourceServer implementers to check if a particular servers
    /// is able to handle particular ModelPath .
    /// </summary>
    interface IExternalResourceServerInternal : IExternalResourceServer
    {
        /// <summary>
        /// isForFileOpen lets the same path be judged differently for opening than for other uses.
        /// </summary>
        bool CanHandleModelPath(ModelPath modelPath, ExternalResourceType resourceType, bool isForFileOpen);

        /// <summary>
        /// Takes the same path and type as the method above.
        /// </summary>
        ExternalResourceReference GetExternalResourceReferenceFromModelPath(ModelPath modelPath, ExternalResourceType resourceType);

        /// <summary>
        /// Maps a journal display path back to a full path.
        /// </summary>
        string GetFullPathFromJournalPath(string displayPath);

        /// <summary>
        /// Tells whether a resource must be updated for worksharing.
        /// </summary>
        bool ResourceNeedsUpdateForWorksharing(ExternalResourceReference resource);

        /// <summary>
        /// Returns the updated worksharing data for a resource.
        /// </summary>
        ExternalResourceReferenceUpdatedDataForWorksharing GetUpdatedResourceDataForWorksharing(ExternalResourceReference resource);

        /// <summary>
        /// Lets a server be left out of the UI.
        /// </summary>
        bool IsHiddenInUI();

        /// <summary>
        /// Returns this server's cache root as a string.
        /// </summary>
        string GetCacheRoot();

        /// <summary>
        /// Receives the whole load list at once, before the resources are handled.
        /// </summary>
        void PreProcessResources(System.Collections.Generic.IList<ExternalResourceLoadData> loadData);
        
        /// <summary>
        /// Tells whether resources may be loaded in batches.
        /// </summary>
        bool SupportBatchLoad();
        
        /// <summary>
        /// Paired with RootBelongsToServer below.
        /// </summary>
        bool HasCustomServerNameForSessionPath();

        /// <summary>
        /// Indicates whether or not the server root name belongs to this service.
        /// </summary>
        /// <param name="rootName">The server root name.</param>
        /// <returns>True if the root belongs to this service, i.e. GetCustomServerRoot() value.</returns>
        /// <remarks>An important note is that we will need to have at least have one implementing class overriding this method and returning
        /// true; if no class has this method overridden, then the root and server name data for external resources will not be written to
        /// user files, meaning that if the resources cannot be resolved using simple filesystem path, the file may not open correctly or
        /// be compatible with RevitServer or worksharing.
        /// </remarks>
        bool RootBelongsToServer(string rootName);
    }
    /// <summary>
    /// To control the export of specific elements to IFC, allowing for project-by-project overrides as necessary.
    /// </summary>
    public enum IFCExportElement
    {
        /// <summary>
        /// Export to the type of the element in the IFC type table
        /// </summary>
        ByType,
        /// <summary>
        /// Export to the type of the element with override from user.
        /// </summary>
        Yes,
        /// <summary>
        /// Do not export.
        /// </summary>
        No,
    }
    /// <summary>
    /// Determines if elements can override their default behavior and export as another category type.
    /// </summary>
    public enum IFCExportElementType
    {
        /// <summary>
        /// System default setting, which could be either Yes or No depend on the content.
        /// </summary>
        Default,
        /// <summary>
        /// Export to the category of the specific element
        /// </summary>
        Yes,
        /// <summary>
        /// Export to its IFC category
        /// </summary>
        No,
    }
    /// <summary>
    /// Represents the valid IFC Entities that exist for a User-defined property.
    /// </summary>
    public enum IFCUserDefinedPropertySetType
    {
        /// <summary>
        /// The User-defined PropertySet
        /// </summary>
        PropertySet,
        /// <summary>
        /// The User-defined QuantitySet
        /// </summary>
        QuantitySet,
        /// <summary>
        /// The User-defined IFCAttributeSet
        /// </summary>
        IFCAttributeSet,
    }
    /// <summary>
    /// Represents the valid IFC PropertySet property types for defining a User-defined property.
    /// </summary>
    public enum IFCUserDefinedPropertyType
    {
        /// <summary>
        /// A single value.
        /// </summary>
        Single,
        /// <summary>
        /// Bounded value.
        /// </summary>
        Bounded,
        /// <summary>
        /// List of values.
        /// </summary>
        List,
        /// <summary>
        /// Two-dimensional tabular list of values.
        /// </summary>
        Table,
    }
    /// <summary>
    /// Each call takes a type id and a region and returns its own result type.
    /// </summary>
    interface IForgeSchemaServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Region is passed on every request.
        /// </summary>
        SchemaDownloadResult GetSchema(ForgeTypeId typeId, string region);
        /// <summary>
        /// Gets the bindings for the type.
        /// </summary>
        BindingsDownloadResult GetBindings(ForgeTypeId typeId, string region);
        /// <summary>
        /// Gets the account details for the type.
        /// </summary>
        AccountDownloadResult GetAccountDetails(ForgeTypeId typeId, string region);
        /// <summary>
        /// Gets the symbol ids for the type.
        /// </summary>
        SymbolsDownloadResult GetSymbolIds(ForgeTypeId typeId, string region);
    }
    /// <summary>
    /// An interface to be implemented by the user to augment geometry for the element
    /// upon given ID.
    /// </summary>
    interface IGeometryAugmentationServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Geometry is produced for one target element in a given view.
        /// </summary>
        ExternallyTaggedNonBReps AugmentGeometry(Document document, ElementId viewId, ElementId target);

        /// <summary>
        /// Lists extra elements whose appearance the target depends on.
        /// </summary>
        System.Collections.Generic.IList<ElementId> GetExtraAppearanceDependencies(Document document, ElementId target);

        /// <summary>
        /// Lists extra spec types the target depends on.
        /// </summary>
        System.Collections.Generic.IList<ForgeTypeId> GetExtraSpecTypeDependencies(Document document, ElementId target);

        /// <summary>
        /// Returns whether the target element is valid for augmentation.
        /// </summary>
        bool ValidateElement(Document document, ElementId target);

        // move point functions
        System.Collections.Generic.IList<ExternalGeometryId> GetAllUsableReferences(Document document, ElementId target);
        
        /// <summary>
        /// Movable references come from the same id space as GetAllUsableReferences.
        /// </summary>
        System.Collections.Generic.IList<ExternalGeometryId> GetMovableReferences(Document document, ElementId target);

        /// <summary>
        /// Returns the target's coordinate system as a Transform.
        /// </summary>
        Transform GetCoordinateSystem(Document document, ElementId target);

        /// <summary>
        /// Returns nothing; the constraints are written into the settings object passed in.
        /// </summary>
        void GetMoveConstraints(Document document, ElementId viewId, ElementId targetId, ExternalGeometryId geometryId, MoveConstraintSettings moveConstraintSettings);
    }
    /// <summary>
    /// Returns whether the upgrade was performed.
    /// </summary>
    interface IIFCConfigurationUpgradeServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Performs the configuration upgrade on the document.
        /// </summary>
        bool PerformUpgrade(Document document, IFCConfigurationUpgradeData data);
    }
    /// <summary>
    /// Access is checked per model path; starting a project is checked per region and project GUID.
    /// </summary>
    interface IModelAccessValidationServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Gates access to one model path.
        /// </summary>
        bool IsAllowedToAccess(ModelPath modelPath);

        /// <summary>
        /// Gates starting work in the given region and project.
        /// </summary>
        bool IsAllowedToInitiate(string region, System.Guid projectGUID);
    }
    /// <summary>
    /// An interface to be implemented by the user to handle the render nodes that only providing point, curve and mesh information.
    /// </summary>
    public interface IModelExportContext : IExportContextBase
    {
        /// <summary>
        /// Called when a Marker is being processed in the export traversal.
        /// </summary>
        /// <param name="node">Properties of the Marker being processed.</param>
        /// <returns>An enum which specifies how to proceed with traversal.</returns>
        RenderNodeAction OnPoint(PointNode node);
    }
    /// <summary>
    /// An interface to be implemented by the user to handle all render nodes except those only relevant for 2D export (Face Edge, Face Silhouette, and Element Begin/End).
    /// </summary>
    interface IModelExportContextWithSolid : IModelExportContext
    {
        /// <summary>
        /// Called when a Solid is being processed in the export traversal.
        /// </summary>
        /// <param name="node">Properties of the Solid being processed.</param>
        /// <returns>An enum which specifies how to proceed with traversal.</returns>
        RenderNodeAction OnSolidBegin(SolidNode node);

        /// <summary>
        /// Called when a solid is finished being processed.
        /// </summary>
        /// <param name="node">Properties of the solid being processed.</param>
        void OnSolidEnd(SolidNode node);
    }
    /// <summary>
    /// This interface is implemented by caller of OpenAndActivateDocument via OpenOptions::SetOpenFromCloudCallback.
    /// Revit will call the implemented method to get the answer about dealing with conflicts during the opening 
    /// cloud model(it is valid for RCS model only).
    /// The OnOpenConflict implementation should wrap the main logic with try and catch blocks to handle any exceptions.
    /// </summary>
    public partial interface IOpenFromCloudCallback
    {
        /// <summary>
        /// Notifies the callback implementation in case of conflict.
        /// </summary>
        /// <param name="scenario">The conflict scenario.</param>
        /// <returns>The resolve type.</returns>
        OpenConflictResult OnOpenConflict(OpenConflictScenario scenario);
    }
    /// <summary>
    /// An interface to provide additional parameters information in IFC export or cloud publishing.
    /// </summary>
    interface IPDFParametersProvider
    {
        /// <summary>
        /// Obtain a PDFParameter object which contains additional parameters for a given element.
        /// </summary>
        /// <param name="document">The document the element belongs to.</param>
        /// <param name="viewId">The view which the element is visible.</param>
        /// <param name="viewRegionIndex">The view region index to provide content for.</param>
        /// <param name="viewportId">The viewport associated with a region on the sheet.</param>
        /// <param name="viewRegionTransform">The Tranform it maps from model coordinate to sheet coordinate</param>
        PDFParameter ProvideParameter(Document document, ElementId viewId, int viewRegionIndex, ElementId viewportId, Transform viewRegionTransform);

        /// <summary>
        /// Obtain a PDFParamter object which contains additional parameters for a given element.
        /// </summary>
        /// <param name="document">The document the element belongs to.</param>
        /// <param name="elemId">The given element.</param>
        /// <param name="linkInstanceId">The link instance element id belongs to, will be InvalidElementId if the element is in the current document.</param>
        /// <param name="viewId">The view which the element is visible.</param>
        PDFParameter ProvideParameter(Document document, ElementId elemId, ElementId linkInstanceId, ElementId viewId);

        /// <summary>
        /// Reports each view's page size as a UV box.
        /// </summary>
        void OnPageSize(ElementId viewId, BoundingBoxUV mediaBox);
    }
    /// <summary>
    /// An interface which has a call back method for retrieving a value from an external provider for a parameter definition
    /// of type DefinitionType.ExternalButton.
    /// The implementation of this interface has to be exported via an entry in the revit.data.xml config file to register it.
    /// </summary>
    interface IParamDefExternalButtonValueProvider
    {
        /// <summary>
        /// Called from Revit to get a string representation of a value for an element instance.
        /// </summary>
        /// <param name="aDoc">The document.</param>
        /// <param name="elemId">The element instance for which to retrieve the value.</param>
        /// <param name="paramId">The bid of the parameter for which the value is being retrieved a.k.a. the "parameter definition id".</param>
        /// <returns>The string representation.</returns>
        string GetStringRepresentation(Document aDoc, ElementId elemId, ElementId paramId);

        /// <summary>
        /// Called from Revit to get the name of a parameter for which a value shall be retrieved.
        /// </summary>
        /// <param name="aDoc">The document.</param>
        /// <param name="paramId">The bid of the parameter.</param>
        /// <returns>The name.</returns>
        string GetParameterName(Document aDoc, ElementId paramId);

        /// <summary>
        /// Called from Revit to get an Id for the external provider to be used as a UpdaterId.
        /// </summary>
        /// <returns>The id.</returns>
        UpdaterId GetProviderId();

        /// <summary>
        /// Called from Revit to get a name for the external provider to be used as a Name of the UpdaterId.
        /// </summary>
        /// <returns>The name.</returns>
        string GetProviderName();

        /// <summary>
        /// Called from Revit to determine whether the external provider should be listed in the UI as a potential
        /// data source for parameter definitions of type DefinitionType.ExternalButton.
        /// </summary>
        /// <param name="aDoc">The document.</param>
        /// <returns>True if the external provider should be listed, false otherwise.</returns>
        bool ShouldBeListed(Document aDoc);
    }
    /// <summary>
    /// This interface is to be implemented the add-ins who is going to update RevitLinks to latest SharedCoordinates during UnloadLocally.
    /// For normal SharedCoordinates, Revit will use SaveModifiedLinksOptionsForUnloadLocally.SaveLinks option 
    /// when user choose to save selections in Pin/Unpin dialog. 
    /// For cloud-model, this callback is to be implemented by according commands like “Make Local Copy Current”/“Cloud Model Link Manager”
    /// </summary>
    public interface ISaveSharedCoordinatesCallbackForUnloadLocally
    {
        /// <summary>
        /// This is callback called by Revit for each link that will be unloaded. The options from this function will take precedence over 
        /// the user selection ("Also save selected links" option in the Pin/Unpin dialog)
        /// </summary>
        /// <param name="link">The link for which the option will be chosen.</param>
        /// <returns>The option per link.</returns>
        SaveModifiedLinksOptionsForUnloadLocally GetSaveModifiedLinksOptionForUnloadLocally(RevitLinkType link);
    }
    /// <summary>
    /// The boolean results report success of each operation.
    /// </summary>
    interface ISiteInsertServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Inserts the site data described by the argument.
        /// </summary>
        bool Insert(SiteInsertServiceData data);
        bool UpdateSiteData(SiteInsertServiceData data);
        /// <summary>
        /// Shows the accuracy upgrade task dialog.
        /// </summary>
        bool ShowLinkTopoAccuracyUpgradeTaskDlg();
    }
    /// <summary>
    /// An interface to be implemented to contain the rules for generating the geometry of a transient element.
    /// </summary>
    public interface ITransientElementMaker
    {
        /// <summary>
        /// Implements the rules for generating the geometry of a transient element.
        /// </summary>
        void Execute();
    }
    /// <summary>
    /// The image type source type.
    /// </summary>
    public enum ImageTypeSource
    {
        /// <summary>
        /// Type is defined to be linked.
        /// </summary>
        Link,
        /// <summary>
        /// Type is defined to be imported.
        /// </summary>
        Import,
        /// <summary>
        /// Type is undefined and in editing.
        /// </summary>
        Internal,
    }
    /// <summary>
    /// Indicates if an image resource has been successfully loaded and thus its preview is available; if not, some value that describes the reason why it is not available.
    /// </summary>
    public enum ImageTypeStatus
    {
        /// <summary>
        /// The image type status is unknown.
        /// </summary>
        Unknown,
        /// <summary>
        /// The image type is loaded.
        /// </summary>
        Loaded,
        /// <summary>
        /// Failed to load image type.
        /// </summary>
        FailedToLoad,
        /// <summary>
        /// The image type is unloaded.
        /// </summary>
        Unloaded,
        /// <summary>
        /// The image type is imported.
        /// </summary>
        Imported,
        /// <summary>
        /// The image type is picked from revit saved image.
        /// </summary>
        Generated,
    }
    /// <summary>
    /// Specifies the direction of the insert.
    /// </summary>
    public enum InsertOrientation
    {
        /// <summary>
        /// The insert is oriented vertically.
        /// </summary>
        Vertical,
        /// <summary>
        /// The insert is oriented slanted.
        /// </summary>
        Slanted,
        /// <summary>
        /// The insert is exterior oriented.
        /// </summary>
        Exterior,
        /// <summary>
        /// The insert is interior oriented.
        /// </summary>
        Interior,
    }
    /// <summary>
    /// The type of intersection.
    /// </summary>
    public enum IntersectionType
    {
        /// <summary>
        /// A cut.
        /// </summary>
        Cut,
        /// <summary>
        /// An excavate.
        /// </summary>
        Excavate,
    }
    /// <summary>
    /// The type of label to be specified.
    /// </summary>
    public enum LabelType
    {
        /// <summary>
        /// The number of witness lines for the ordinate dimension.
        /// </summary>
        NumberOfWitnessLines,
        /// <summary>
        /// The number of segments only for segmented line style.
        /// </summary>
        NumberOfSegments,
        /// <summary>
        /// The length of a segment only for segmented line style.
        /// </summary>
        LengthOfSegment,
        /// <summary>
        /// The total length of the dimension line.
        /// </summary>
        TotalLength,
    }
    /// <summary>
    /// An enumeration is used to indicate the attachment type of a leader.
    /// </summary>
    public enum LeaderAtachement
    {
        /// <summary>
        /// Attaches the leader at text box's one line above the bottom line.
        /// </summary>
        TopLine,
        /// <summary>
        /// Attaches the leader at text box's midpoint.
        /// </summary>
        Midpoint,
        /// <summary>
        /// Attaches the leader at text box's bottom line.
        /// </summary>
        BottomLine,
    }
    /// <summary>
    /// An enumeration that presents the shape of the leader.
    /// </summary>
    public enum LeaderShape
    {
        /// <summary>
        /// Straight shape.
        /// </summary>
        Straight,
        /// <summary>
        /// Kinked shape.
        /// </summary>
        Kinked,
        /// <summary>
        /// Arced shape.
        /// </summary>
        Arc,
    }
    /// <summary>
    /// An enumeration that indicates the start condition of the leader.
    /// </summary>
    public enum LeaderStartCondition
    {
        /// <summary>
        /// The starting point of the leader is adaptive to the ordinate dimension element. 
        /// </summary>
        Attached,
        /// <summary>
        /// The starting point of the leader is free from the ordinate dimension element.
        /// </summary>
        Free,
    }
    /// <summary>
    /// An enumeration that used to identify how the leaders of an ordinate dimension should be presented.
    /// </summary>
    public enum LeadersPresentationMode
    {
        /// <summary>
        /// Shows all the leaders for an ordinate dimension.
        /// </summary>
        ShowAll,
        /// <summary>
        /// Hides all the leaders for an ordinate dimension.
        /// </summary>
        HideAll,
        /// <summary>
        /// Shows only one the leader for an ordinate dimension. (the only one which is selected)
        /// </summary>
        ShowOnlyOne,
        /// <summary>
        /// Shows specific leaders for an ordinate dimension base on user's specification.
        /// </summary>
        ShowSpecificLeaders,
    }
    /// <summary>
    /// The accuracy mode of lighting and material.
    /// </summary>
    public enum LightAndMaterialAccuracyMode
    {
        /// <summary>
        /// Use simplified techniques to generate the images.
        /// </summary>
        Simplified = 1,
        /// <summary>
        /// Use more sophisticated techniques to generate the images.
        /// </summary>
        Advanced = 2,
    }
    internal enum LineConstraintOptions
    {
        /// <summary>
        /// Unset is explicitly 0, so a zeroed field means no constraint was chosen. The other
        /// values are fixed and must not be renumbered.
        /// </summary>
        Unset = 0,
        /// <summary>
        /// Pinned value 1.
        /// </summary>
        Fixed = 1,
        /// <summary>
        /// Pinned value 2.
        /// </summary>
        ShiftConstrains = 2,
        /// <summary>
        /// Pinned value 3.
        /// </summary>
        ShiftUnConstrains = 3,
    }
    /// <summary>
    /// Uninitialized is 0, so a zeroed result is distinct from every real outcome.
    /// </summary>
    public enum LinkLoadResultType
    {
        /// <summary>
        /// Zero, the default value.
        /// </summary>
        Uninitialized = 0,
        /// <summary>
        /// Implicit value 1.
        /// </summary>
        LinkLoaded,
        /// <summary>
        /// Implicit value 2.
        /// </summary>
        LinkNotFound,
        /// <summary>
        /// Implicit value 3.
        /// </summary>
        LinkNotOpenable,
        /// <summary>
        /// Implicit value 4.
        /// </summary>
        LinkOpenAsHost,
        /// <summary>
        /// Implicit value 5.
        /// </summary>
        SameModelAsHost,
        /// <summary>
        /// Implicit value 6.
        /// </summary>
        SameCentralModelAsHost,
        /// <summary>
        /// Implicit value 7.
        /// </summary>
        LinkNotLoadedOtherError,
        /// <summary>
        /// Implicit value 8.
        /// </summary>
        LinkMayBeUpgraded,
        /// <summary>
        /// Implicit value 9.
        /// </summary>
        ExternalServerMissing,
        /// <summary>
        /// Implicit value 10; 11 follows unused.
        /// </summary>
        LinkExists,
        /// <summary>
        /// Values run on from zero, so LinkExists is 10; pinning this member to 12 leaves 11 unused
        /// and makes UsedExisting 13. Keep the explicit value so stored or exchanged codes keep
        /// their meaning.
        /// </summary>
        CouldNotChangeViewReference = 12,
        /// <summary>
        /// Implicit value 13, one past the pinned 12.
        /// </summary>
        UsedExisting,
    }
    /// <summary>
    /// Types of original link file before being converted to RVT format.
    /// </summary>
    /// <remarks>
    /// Since Revit 2018
    /// </remarks>
    public enum LinkOriginFileType
    {
        /// <summary>
        /// rvt
        /// </summary>
        RVT,
        /// <summary>
        /// ifc
        /// </summary>
        IFC,
    }
    /// <summary>
    /// Specifies visibility of underlays.
    /// If value is not setting to Custom, it will override underlay element's default behavior.
    /// If default behavior needed, set value to Custom and get the value from the parameter.
    /// </summary>
    public enum LinkVisibility
    {
        /// <summary>
        /// The visibility of a given link element depends on host view visibility rules.
        /// </summary>
        ByHostView,
        /// <summary>
        /// The visibility of a given link element depends on link view visibility rules.
        /// </summary>
        ByLinkView,
        /// <summary>
        /// The visibility settings of a given link element override host view visibility rules.
        /// </summary>
        Custom,
    }
    /// <summary>
    /// Mixed is first, so it is the zero and default value, not None. A zero-initialised ListType
    /// reads as Mixed.
    /// </summary>
    public enum ListType
    {
        /// <summary>
        /// The type is mixed.
        /// </summary>
        Mixed,
        /// <summary>
        /// The only content is normal text which will not be labeled.
        /// </summary>
        None,
        /// <summary>
        /// The type is bullet list.
        /// </summary>
        Bullet,
        /// <summary>
        /// Arabic numbers.
        /// </summary>
        ArabicNumbers,
        /// <summary>
        /// Lower case letters.
        /// </summary>
        LowerCaseLetters,
        /// <summary>
        /// Upper case letters.
        /// </summary>
        UpperCaseLetters,
    }
    /// <summary>
    /// Default is 0, so an unset option keeps default edge visibility rather than showing or hiding
    /// all edges.
    /// </summary>
    internal enum MeshEdgeVisibilityOption
    {
        /// <summary>
        /// Zero, the default value.
        /// </summary>
        Default,
        /// <summary>
        /// Value 1.
        /// </summary>
        ShowAll,
        /// <summary>
        /// Value 2.
        /// </summary>
        HideAll,
    }
    /// <summary>
    /// Specifies a parameter's type for numbering.
    /// </summary>
    public enum NumberingParameterType
    {
        /// <summary>
        /// A native Revit parameter.
        /// </summary>
        Native,
        /// <summary>
        /// A Revit parameter defined for association between Revit elements and analytical model elements.
        /// </summary>
        Analytical,
        /// <summary>
        /// A Revit parameter used to group analytical model elements by values of a force or moment vector property, e.g. "Ryz".
        /// </summary>
        MemberForces,
        /// <summary>
        /// A Revit parameter that holds the identifier of a Revit room for which an analytical model element is enclosing.
        /// </summary>
        FromRoom = 4,
        /// <summary>
        /// A Revit parameter that holds the identifier of a Revit room for which an analytical model element is enclosing.
        /// </summary>
        ToRoom,
        /// <summary>
        /// A Revit element instance in physical model.
        /// </summary>
        Physical,
        /// <summary>
        /// FromRoom is pinned to 4, so 3 is unused; these two follow as 7 and 8, Room is 9 and
        /// Unknown is 10. Inserting a member before them shifts every later value.
        /// </summary>
        StructuralSection,
        /// <summary>
        /// Value 8.
        /// </summary>
        StructuralMaterial,
        /// <summary>
        /// A Revit element for the spatial element such as Room, Space or Zone.
        /// </summary>
        Room,
        /// <summary>
        /// For "No Parameter"
        /// </summary>
        Unknown,
    }
    /// <summary>
    /// This enum is used to describe options when opening local cloud models with conflict.
    /// </summary>
    public enum OpenConflictResult
    {
        /// <summary>
        /// Keep the local project data and modification from local.
        /// </summary>
        KeepLocalChanges,
        /// <summary>
        /// Discard the local data and update project to latest version loaded from cloud.
        /// </summary>
        DiscardLocalChangesAndOpenLatestVersion,
        /// <summary>
        /// Cancel the operation.
        /// </summary>
        Cancel,
        /// <summary>
        /// Detach from central.
        /// </summary>
        DetachFromCentral,
    }
    /// <summary>
    /// This enum is used to describe open conflict scenario.
    /// </summary>
    public enum OpenConflictScenario
    {
        /// <summary>
        /// Roll back.
        /// </summary>
        Rollback,
        /// <summary>
        /// Relinquished.
        /// </summary>
        Relinquished,
        /// <summary>
        /// Out of date.
        /// </summary>
        OutOfDate,
        /// <summary>
        /// Version archived.
        /// </summary>
        VersionArchived,
    }
    /// <summary>
    /// Open is 0, so an unset OpenForeignOption means foreign files are opened.
    /// </summary>
    public enum OpenForeignOption
    {
        /// <summary>
        /// Open foreign project files.
        /// </summary>
        Open,
        /// <summary>
        /// Do not open any foreign project files.
        /// </summary>
        DoNotOpen,
        /// <summary>
        /// Ask user what to do, not applicable in API context.
        /// </summary>
        Prompt,
    }
    /// <summary>
    /// This enumeration will identify the display line style of the ordinate dimension element.
    /// </summary>
    public enum OrdinateDimensionLineStyle
    {
        /// <summary>
        /// Invisible.
        /// </summary>
        None,
        /// <summary>
        /// Drawn continuously from one leader to another.
        /// </summary>
        Continuous,
        /// <summary>
        /// Drawn from one leader to another with a gap between ends of line segments.
        /// </summary>
        Segmented,
    }
    /// <summary>
    /// This enum will be used to identify the display setting for witness line of origin point.
    /// </summary>
    public enum OrdinateOriginVisibility
    {
        /// <summary>
        /// To hide the witness lines.
        /// </summary>
        None,
        /// <summary>
        /// To display witness lines and show the text.
        /// </summary>
        WitnessLineWithText,
        /// <summary>
        /// To display witness lines and hide the text.
        /// </summary>
        WitnessLineOnly,
    }
    /// <summary>
    /// This enum is used to identify text orientation of the ordinate dimension element.
    /// </summary>
    public enum OrdinateTextOrientation
    {
        /// <summary>
        /// The text will be oriented parallel to dimension line.
        /// </summary>
        ParallelToDimensionLine,
        /// <summary>
        /// The text will be oriented parallel to witness line.
        /// </summary>
        ParallelToWitnessLine,
    }
    /// <summary>
    /// This enumeration will be used to identify the text placement of the ordinate dimension element.
    /// </summary>
    public enum OrdinateTextPosition
    {
        /// <summary>
        /// Text will be placed at end of witness line.
        /// </summary>
        EndOfWitnessLine,
        /// <summary>
        /// Text will be placed next to witness line.
        /// </summary>
        NextToWitnessLine,
    }
    /// <summary>
    /// Export quality type, used in PDF export.
    /// </summary>
    public enum PDFExportQualityType
    {
        /// <summary>
        /// Each value equals its dots-per-inch figure, so a cast to int gives the resolution
        /// directly. No member is 0, so default(PDFExportQualityType) names no defined member.
        /// </summary>
        DPI72 = 72,
        /// <summary>
        /// Equals its DPI figure, like the others.
        /// </summary>
        DPI144 = 144,
        /// <summary>
        /// Equals its DPI figure.
        /// </summary>
        DPI300 = 300,
        /// <summary>
        /// Equals its DPI figure.
        /// </summary>
        DPI600 = 600,
        /// <summary>
        /// Equals its DPI figure.
        /// </summary>
        DPI1200 = 1200,
        /// <summary>
        /// Equals its DPI figure.
        /// </summary>
        DPI2400 = 2400,
        /// <summary>
        /// Equals its DPI figure.
        /// </summary>
        DPI3600 = 3600,
        /// <summary>
        /// Equals its DPI figure.
        /// </summary>
        DPI4000 = 4000,
    }
    /// <summary>
    /// As with ElementCache, all fields are readonly and fixed once the object is built.
    /// </summary>
    sealed class ParameterCache
    {
        /// <summary>
        /// The id of the parameter
        /// </summary>
        readonly public long Id;
        /// <summary>
        /// Readonly like the rest; set only while the object is constructed.
        /// </summary>
        readonly public bool HasValue;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public bool IsVisible;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public bool IsBuiltInParameter;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public bool IsReadOnly;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public Definition Definition;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public StorageType StorageType;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public string TypeId;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public string StringValue;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public double DoubleValue;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public int IntValue;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public long ElementIdValue;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public string ValueString;
        /// <summary>
        /// Readonly after construction.
        /// </summary>
        readonly public double DoubleInForgeStorageUnit;
    }
    /// <summary>
    /// The parameter download processing status.
    /// </summary>
    enum ParameterDownloadStatus
    {
        /// <summary>
        /// The parameter was downloaded successfully.
        /// </summary>
        Success,
        /// <summary>
        /// The access is denied.
        /// </summary>
        AccessDenied,
        /// <summary>
        /// No parameter found for the requested ObjectId.
        /// </summary>
        NotFound,
        /// <summary>
        /// The network error, could not reach remote server.
        /// </summary>
        NetworkError,
        /// <summary>
        /// Server errors, see the logs for details.
        /// </summary>
        ServerError,
        /// <summary>
        /// The unauthenticated, the token was invalid.
        /// </summary>
        Unauthenticated,
        /// <summary>
        /// The bad request, error code was 400.
        /// </summary>
        BadRequest,
    }
    /// <summary>
    /// Unset is 0, matching the other constraint-option enum; the remaining values 1 to 4 are
    /// pinned.
    /// </summary>
    enum PlaneConstraintOptions
    {
        /// <summary>
        /// Zero, the default value.
        /// </summary>
        Unset = 0,
        /// <summary>
        /// Pinned value 1.
        /// </summary>
        UseViewPlane = 1,
        /// <summary>
        /// Pinned value 2.
        /// </summary>
        UseWorkPlane = 2,
        /// <summary>
        /// Pinned value 3.
        /// </summary>
        UseNorm = 3,
        /// <summary>
        /// Pinned value 4.
        /// </summary>
        UseNormOrViewPlane = 4
    }
    /// <summary>
    /// Default is 0, the first member.
    /// </summary>
    enum PresentationTypeInternal
    {
        /// <summary>
        /// Zero, the default value.
        /// </summary>
        Default,
        /// <summary>
        /// Value 1.
        /// </summary>
        Detail,
        /// <summary>
        /// Value 2.
        /// </summary>
        DefinedByGrep,
    }
    /// <summary>
    /// The visibility status of family's host element in 2D cutting plan view.
    /// </summary>
    public enum PreviewFamilyVisibilityMode
    {
        /// <summary>
        /// Display host element in parent plan view at floor/ceiling in forward direction.
        /// </summary>
        Off,
        /// <summary>
        /// Display host element cut in parent plan view at floor/ceiling in forward direction.
        /// </summary>
        On,
        /// <summary>
        /// Display host element uncut in parent plan view at floor/ceiling in backward direction.
        /// </summary>
        Uncut,
    }
    /// <summary>
    /// All takes 0 implicitly and is the default. Several tabs use negative values, and the numbers
    /// are neither contiguous nor ordered, so range checks or arithmetic on them are invalid.
    /// </summary>
    internal enum ProjectBrowserTabType
    {
        /// <summary>
        /// Implicit 0, the default.
        /// </summary>
        All,
        /// <summary>
        /// Pinned 1.
        /// </summary>
        Views = 1,
        /// <summary>
        /// Negative values are legal enum values. Code that loops from 0 to a maximum will skip
        /// these tabs.
        /// </summary>
        Legends = -13,
        /// <summary>
        /// Pinned 7.
        /// </summary>
        Schedules = 7,
        /// <summary>
        /// Pinned 8.
        /// </summary>
        Sheets = 8,
        /// <summary>
        /// Pinned 9.
        /// </summary>
        Family = 9,
        /// <summary>
        /// Negative value.
        /// </summary>
        Assemblies = -23,
        /// <summary>
        /// Negative value.
        /// </summary>
        Groups = -2,
        /// <summary>
        /// Negative value.
        /// </summary>
        Links = -16,
        /// <summary>
        /// Negative value.
        /// </summary>
        Reports = -3,
        /// <summary>
        /// Negative value.
        /// </summary>
        PanelSchedules = -20
    }
    /// <summary>
    /// This enum specifies how to retrieve common parameters (those exported by FilteredElementCollector.ParameterFilter) of the category. 
    /// </summary>
    public enum PropertySelectionType
    {
        /// <summary>
        /// Properties are exported as IfcProperty, IfcRelDefinesByProperties or IfcPropertySetDefinition.
        /// </summary>
        All,
        /// <summary>
        /// Properties are exported as IfcProperty, IfcRelDefinesByProperties or IfcPropertySetDefinition.
        /// </summary>
        Exporting,
        /// <summary>
        /// Properties are exported as IfcProperty, IfcRelDefinesByProperties or IfcPropertySetDefinition.
        /// </summary>
        NonExporting,
    }
    /// <summary>
    /// This enum specifies project parameters, target entity, and export type information.
    /// </summary>
    public enum PropertySetupType
    {
        /// <summary>
        /// Common Ifc property sets.
        /// </summary>
        IfcCommonPropertySets,
        /// <summary>
        /// Common Revit element parameters.
        /// </summary>
        RevitElementParameters,
        /// <summary>
        /// Common Ifc quantity sets.
        /// </summary>
        IfcBaseQuantities,
        /// <summary>
        /// Common Revit material parameters.
        /// </summary>
        RevitMaterialParameters,
        /// <summary>
        /// Common Revit schedule fields.
        /// </summary>
        RevitSchedules,
        /// <summary>
        /// User defined property sets.
        /// </summary>
        UserDefinedPropertySets,
    }
    /// <summary>
    /// The rollover direction for the potential arc entries.
    /// </summary>
    public enum PropertyTableEntryArcDirection
    {
        /// <summary>
        /// Arc occurs in left hand direction (counter-clockwise)
        /// </summary>
        Left,
        /// <summary>
        /// Arc occurs in right hand direction (clockwise)
        /// </summary>
        Right,
    }
    /// <summary>
    /// The type of curve defined by a PropertyTableEntry.
    /// </summary>
    public enum PropertyTableEntryCurveType
    {
        /// <summary>
        /// Straight line defined between start and end points.
        /// </summary>
        Line,
        /// <summary>
        /// Arc defined by start point, apex, and end points.
        /// </summary>
        Arc,
    }
    public enum ReferenceBaseOnHostType
    {
        /// <summary>
        /// Values are pinned 0 to 2, so PrimaryEnd is the zero and default value.
        /// </summary>
        PrimaryEnd = 0,
        /// <summary>
        /// Pinned 1.
        /// </summary>
        SecondaryEnd = 1,
        /// <summary>
        /// Pinned 2.
        /// </summary>
        Midpoint = 2
    }
    /// <summary>
    /// Succeeded is 0, so a zeroed result reads as success.
    /// </summary>
    internal enum RelatedFileResult
    {
        /// <summary>
        /// Succeeded.
        /// </summary>
        Succeeded,
        /// <summary>
        /// The operation fails because user does not have enough free disk space to open local models.
        /// </summary>
        LowSpace,
        /// <summary>
        /// Failed.
        /// </summary>
        Failed,
        /// <summary>
        /// User cancels the request when trying to add new local models.
        /// </summary>
        Canceled,
    }
    /// <summary>
    /// Local is 0 and is the default.
    /// </summary>
    internal enum RelatedFileType
    {
        /// <summary>
        /// Zero, the default value.
        /// </summary>
        Local,
        /// <summary>
        /// Value 1.
        /// </summary>
        LT,
        /// <summary>
        /// Value 2.
        /// </summary>
        CloudSharedLocal,
        /// <summary>
        /// Value 3.
        /// </summary>
        CloudSharedLocalLink,
    }
    /// <summary>
    /// The render duration.
    /// </summary>
    public enum RenderDuration
    {
        /// <summary>
        /// Specifies that the render duration is by Level.
        /// </summary>
        ByLevel,
        /// <summary>
        /// Specifies that the render duration is by Time.
        /// </summary>
        ByTime,
        /// <summary>
        /// Specifies that the render duration is Until Satisfactory.
        /// </summary>
        UntilSatisfactory,
    }
    /// <summary>
    /// Nearest is 0 and is the default.
    /// </summary>
    public enum RoundingMethod
    {
        /// <summary>
        /// Rounding based on the decimal point.
        /// </summary>
        Nearest,
        /// <summary>
        /// Always rounding the value up.
        /// </summary>
        Up,
        /// <summary>
        /// Always rounding the value down.
        /// </summary>
        Down,
    }
    /// <summary>
    /// The options for row height override options
    /// </summary>
    /// <remarks>since 2022</remarks>
    public enum RowHeightOverrideOptions
    {
        /// <summary>
        /// No override at all.
        /// </summary>
        None,
        /// <summary>
        /// Override all rows
        /// </summary>
        All,
        /// <summary>
        /// Override rows whose field format is image field.
        /// </summary>
        ImageRows,
    }
    /// <summary>
    /// Members take 0, 1 and 2, not the protocol numbers in their names. Casting to int does not
    /// yield 203, 214 or 242.
    /// </summary>
    public enum STEPApplicationProtocol
    {
        /// <summary>
        /// Configuration controlled 3D designs of mechanical parts and assemblies.
        /// </summary>
        ApplicationProtocol203,
        /// <summary>
        /// Core data for automotive mechanical design processes.
        /// </summary>
        ApplicationProtocol214,
        /// <summary>
        /// Managed model based 3D engineering.
        /// </summary>
        ApplicationProtocol242,
    }
    /// <summary>
    /// An enum used to specify the options for saving of modified links for UnloadLocally process.
    /// </summary>
    public enum SaveModifiedLinksOptionsForUnloadLocally
    {
        /// <summary>
        /// Save changes made to the link before unloading.
        /// </summary>
        SaveLinks,
        /// <summary>
        /// Discard changes and unload the link.
        /// </summary>
        DoNotSaveLinks,
    }
    /// <summary>
    /// The field display type.
    /// </summary>
    public enum ScheduleFieldDisplayType
    {
        /// <summary>
        /// Display as is. Default option.
        /// </summary>
        Standard,
        /// <summary>
        /// Display as the sum of the values.
        /// </summary>
        Totals,
        /// <summary>
        /// Display as minimum and maximum values.
        /// </summary>
        MinMax,
        /// <summary>
        /// Display as maximum values.
        /// </summary>
        Max,
        /// <summary>
        /// Display as minimum values.
        /// </summary>
        Min,
    }
    /// <summary>
    /// An enum describes the type of formatting for multiple values display.
    /// </summary>
    public enum ScheduleFieldMultipleValuesDisplayType
    {
        /// <summary>
        /// Present the common value through the items, which is the default option.
        /// </summary>
        Project,
        /// <summary>
        /// Display a constant <varies> through the items if the values are different.
        /// </summary>
        Varies,
        /// <summary>
        /// Present the string using user specified format.
        /// </summary>
        Custom,
    }
    /// <summary>
    /// The cell vertical alignment.
    /// </summary>
    public enum ScheduleVerticalAlignment
    {
        /// <summary>
        /// The cell is aligned with the top cell margin.
        /// </summary>
        Top,
        /// <summary>
        /// The cell is aligned with the center of the cell.
        /// </summary>
        Middle,
        /// <summary>
        /// The cell is aligned with the bottom cell margin.
        /// </summary>
        Bottom,
    }
    /// <summary>
    /// Describes the source format of import shape file.
    /// </summary>
    public enum ShapeImporterSourceFormat
    {
        /// <summary>
        /// Automatically detect the source format.
        /// </summary>
        Auto,
        /// <summary>
        /// ACIS SAT file.
        /// </summary>
        SAT,
        /// <summary>
        /// Rhinoceros 3D file.
        /// </summary>
        Rhino,
        /// <summary>
        /// SketchUp file.
        /// </summary>
        SketchUp,
        /// <summary>
        /// Alias file.
        /// </summary>
        OBJ,
        /// <summary>
        /// STL file.
        /// </summary>
        STL,
        /// <summary>
        /// STEP file.
        /// </summary>
        STEP,
    }
    /// <summary>
    /// An enumeration to identify the duplicate view option of a sheet.
    /// </summary>
    public enum SheetDuplicateOption
    {
        /// <summary>
        /// Duplicate empty sheet.
        /// </summary>
        DuplicateEmptySheet,
        /// <summary>
        /// Duplicate sheet with detailing.
        /// </summary>
        DuplicateSheetWithDetailing,
        /// <summary>
        /// Duplicate sheet with views.
        /// </summary>
        DuplicateSheetWithViewsOnly,
        /// <summary>
        /// Duplicate sheet with views and detailing.
        /// </summary>
        DuplicateSheetWithViewsAndDetailing,
        /// <summary>
        /// Duplicate sheet with views and detailing as dependents.
        /// </summary>
        DuplicateSheetWithViewsAsDependent,
    }
    /// <summary>
    /// Horizontal is 0 and is the default.
    /// </summary>
    public enum SpatialElementTagOrientation
    {
        /// <summary>
        /// The parameter is horizontal, therefore aligned with horizontal direction of annotation (default view)
        /// </summary>
        Horizontal,
        /// <summary>
        /// the parameter is vertical, aligned with vertical direction of annotation
        /// </summary>
        Vertical,
        /// <summary>
        /// the parameter is oriented with the direction of the wall centerline
        /// </summary>
        Model,
    }
    /// <summary>
    /// External is 0 and is the default.
    /// </summary>
    public enum StiffenerClassification
    {
        /// <summary>
        /// Zero, the default value.
        /// </summary>
        External,
        /// <summary>
        /// Value 1.
        /// </summary>
        Internal,
    }
    /// <summary>
    /// Row pattern.
    /// </summary>
    /// <remarks>
    /// since 2022.
    /// </remarks>
    public enum StripedRowPattern
    {
        /// <summary>
        /// The first row of the pair.
        /// </summary>
        FirstRow,
        /// <summary>
        /// The second row of the pair.
        /// </summary>
        SecondRow,
    }
    /// <summary>
    /// An enum used for specifying the alignment method for the tag head of rebar tags.
    /// </summary>
    public enum TagHeadAlignment
    {
        /// <summary>.
        /// Align the tag head relative to the rebar shape.
        /// For planar host elements only.
        /// </summary>
        RebarShapeFamily,
        /// <summary>
        /// Align the tag head relative to the view normal (always horizontal)
        /// </summary>
        View,
    }
    /// <summary>
    /// An enum used for specifying the positioning for the tag head of rebar tags.
    /// </summary>
    public enum TagHeadPositionOptions
    {
        /// <summary>
        /// Top is 0 and is the default position.
        /// </summary>
        Top,
        /// <summary>
        /// Value 1.
        /// </summary>
        Bottom,
        /// <summary>
        /// Value 2.
        /// </summary>
        Right,
        /// <summary>
        /// Value 3.
        /// </summary>
        Left,
        /// <summary>
        /// Value 4.
        /// </summary>
        Center,
    }
    /// <summary>
    /// The orientation behavior after rotating host element.
    /// </summary>
    public enum TagOrientationBehavior
    {
        /// <summary>
        /// The tag will keep the initial orientation.
        /// </summary>
        Fixed,
        /// <summary>
        /// The tag will keep the relative orientation with the host element.
        /// </summary>
        RotateWithHost,
        /// <summary>
        /// The tag will keep the angle with horizontal direction.
        /// </summary>
        RotateAndStayUpright,
    }
    /// <summary>
    /// The baseline style of the text.
    /// </summary>
    public enum TextBaselineStyle
    {
        /// <summary>
        /// The text is in normal baseline style.
        /// </summary>
        Normal,
        /// <summary>
        /// The text is in subscript baseline style.
        /// </summary>
        Subscript,
        /// <summary>
        /// The text is in superscript baseline style.
        /// </summary>
        Superscript
    }
    /// <summary>
    /// None is 0 here, unlike ListType, where 0 is Mixed. Converting between the two enums must map
    /// by name, not by number.
    /// </summary>
    public enum TextListStyle
    {
        /// <summary>
        /// The only content is with normal text, or first digit of sub-level paragraph indicates that it is a flat list instead of multi-level list
        /// </summary>
        None,
        /// <summary>
        /// The type is bullet list.
        /// </summary>
        Bullet,
        /// <summary>
        /// The type is Numbers.
        /// </summary>
        NumberArabic,
        /// <summary>
        /// The type is lower-case letters.
        /// </summary>
        LetterLowercase,
        /// <summary>
        /// The type is upper-case letters.
        /// </summary>
        LetterUppercase,
        /// <summary>
        /// The type is lower-case roman numerals.
        /// </summary>
        NumberRomanLowercase,
        /// <summary>
        /// The type is upper-case roman numerals.
        /// </summary>
        NumberRomanUppercase
    }
    /// <summary>
    /// Specifies the orientation of the orientation of the underlay.
    /// </summary>
    public enum UnderlayOrientation
    {
        /// <summary>
        /// Plan is looking downwards (along negative Z). The underlay is visible above the host element.
        /// </summary>
        LookingDown,
        /// <summary>
        /// Plan is looking downwards. The underlay is visible below the host element.
        /// </summary>
        LookingUp
    }
    /// <summary>
    /// The vertical alignment of the text.
    /// </summary>
    public enum VerticalTextAlignment
    {
        /// <summary>
        /// Top-justified text.
        /// </summary>
        Top,
        /// <summary>
        /// Bottom-justified text.
        /// </summary>
        Bottom,
        /// <summary>
        /// Vertically centered text.
        /// </summary>
        Middle,
    }
    /// <summary>
    /// ViewOrigin is 0 and is the default anchor.
    /// </summary>
    public enum ViewAnchor
    {
        /// <summary>
        /// Zero, the default value.
        /// </summary>
        ViewOrigin,
        /// <summary>
        /// Value 1.
        /// </summary>
        Center,
        /// <summary>
        /// Value 2.
        /// </summary>
        TopLeft,
        /// <summary>
        /// Value 3.
        /// </summary>
        TopRight,
        /// <summary>
        /// Value 4.
        /// </summary>
        BottomRight,
        /// <summary>
        /// Value 5.
        /// </summary>
        BottomLeft
    }
    /// <summary>
    /// Return the completeness of view placement on sheets.
    /// </summary>
    public enum ViewPlacementOnSheetStatus
    {
        /// <summary>
        /// Not applicable.
        /// </summary>
        NotApplicable,
        /// <summary>
        /// Not placed on any of the sheets.
        /// </summary>
        NotPlaced,
        /// <summary>
        /// Placed on at least one sheet but does not cover all visible model geometry.
        /// </summary>
        PartiallyPlaced,
        /// <summary>
        /// Entire contents of view are visible from sheets.
        /// </summary>
        CompletelyPlaced,
    }
    /// <summary>
    /// Values are pinned and out of listed order; see the members.
    /// </summary>
    public enum WallCrossSection
    {
        /// <summary>
        /// The numbering does not follow the listed order. SingleSlanted is 0, so
        /// default(WallCrossSection) and a zero-filled field read as SingleSlanted, not Vertical.
        /// </summary>
        Vertical = 1,    ///< Wall is oriented vertically.
        /// <summary>
        /// Zero belongs here. Moving or renumbering this member changes what an unset value means.
        /// </summary>
        SingleSlanted = 0,    ///< Wall is slanted with a long side facing up.
        /// <summary>
        /// Pinned 2.
        /// </summary>
        Tapered = 2,    ///< Wall is oriented vertically and is tapered.
    }
    /// <summary>
    /// Orientation of reinforcing bars with respect to the direction of sweep path.
    /// </summary>
    public enum WallSweepOrientation
    {
        /// <summary>
        /// Horizontal.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Perpendicular.
        /// </summary>
        Perpendicular,
    }
    /// <summary>
    /// Specifies where the width of an element is measured.
    /// </summary>
    public enum WidthMeasuredAt
    {
        /// <summary>
        /// The width of an element is measured at the same end as the location line orientation anchor.
        /// </summary>
        Top,
        /// <summary>
        /// The width of an element is measured halfway along the element.
        /// </summary>
        Base,
        /// <summary>
        /// The width of an element is measured at the end which is not the location line orientation anchor.
        /// </summary>
        Bottom,
    }
}
namespace Autodesk.Revit.DB.Analysis
{
    /// <summary>
    /// Specifies whether, if the model contains large Geometry Tessellation Data, 
    /// the transfer should be allowed, denied, or if the user should be prompted.
    /// </summary>
    public enum AllowLargeGeometry
    {
        /// <summary>
        /// Transferring model with large Geometry Tessellation Data is denied.
        /// </summary>
        DisAllow,
        /// <summary>
        /// Transferring model with large Geometry Tessellation Data is allowed.
        /// </summary>
        Allow,
        /// <summary>
        /// Transferring model with large Geometry Tessellation Data is allowed only with user prompt.
        /// </summary>
        Prompt,
    }
    /// <summary>
    /// All the possible types of analysis mode for a CYVEVIA system.
    /// </summary>
    public enum AnalysisMode
    {
        /// <summary>
        /// Using building elements as the energy model.
        /// </summary>
        BuildingElements,
        /// <summary>
        /// Using conceptual masses combined with building elements as the energy model.
        /// </summary>
        ConceptualMassesAndBuildingElements = 2,
        /// <summary>
        /// Using rooms or spaces as the energy model.
        /// </summary>
        RoomsOrSpaces,
    }
    /// <summary>
    /// Types of valid energy model for HVAC energy gbXML export.
    /// </summary>
    [System.Obsolete("EnergyModelType is deprecated in Revit 2027 and will be removed in the next version of Revit.")]
    public enum EnergyModelType
    {
        /// <summary>
        /// Considers using rooms/spaces as the energy model in HVAC energy gbXML export.
        /// </summary>
        SpatialElement,
        /// <summary>
        /// Considers using building elements as the energy model in HVAC energy gbXML export.
        /// </summary>
        BuildingElement,
        /// <summary>
        /// Follows the model's CYVEVIA system's analysis mode setting in HVAC energy gbXML export.
        /// </summary>
        AnalysisMode,
    }
    /// <summary>
    /// Flow convergence characteristic of a CYVEVIA analytical segment.
    /// </summary>
    public enum FlowConvergenceCharacteristic
    {
        /// <summary>
        /// The flow convergence characteristic is undefined.
        /// </summary>
        Undefined,
        /// <summary>
        /// The flow convergence characteristic indicates a convergence flow.
        /// </summary>
        Converge,
        /// <summary>
        /// The flow convergence characteristic indicates a diverge flow.
        /// </summary>
        Diverge,
    }
    /// <summary>
    /// Flow position characteristic of a CYVEVIA analytical segment.
    /// </summary>
    public enum FlowPositionCharacteristic
    {
        /// <summary>
        /// The flow position characteristic is undefined.
        /// </summary>
        Undefined,
        /// <summary>
        /// The flow position characteristic indicates a straight sequential element.
        /// </summary>
        Straight,
        /// <summary>
        /// The flow position characteristic indicates a branch element.
        /// </summary>
        Branch,
        /// <summary>
        /// The flow position characteristic indicates a combined element.
        /// </summary>
        Combined,
        /// <summary>
        /// The flow position characteristic indicates a bullhead element.
        /// </summary>
        Bullhead,
        /// <summary>
        /// The flow position characteristic indicates a bullhead combined element.
        /// </summary>
        BullheadCombined,
    }
    /// <summary>
    /// Flow transition characteristic of a CYVEVIA analytical segment.
    /// </summary>
    public enum FlowTransitionCharacteristic
    {
        /// <summary>
        /// The flow transition characteristic is undefined.
        /// </summary>
        Undefined,
        /// <summary>
        /// The flow transition characteristic indicates an expansion transition.
        /// </summary>
        Expansion,
        /// <summary>
        /// The flow transition characteristic indicates a contraction transition.
        /// </summary>
        Contraction,
    }
    /// <summary>
    /// Carries one entry point; a calculation is requested by passing a
    /// PathOfTravelCalculationServiceData.
    /// </summary>
    interface IPathOfTravelCalculationServer : Autodesk.Revit.DB.ExternalService.IExternalServer
    {
        /// <summary>
        /// Returns nothing, so any result has to come back through the data object passed in.
        /// </summary>
        void Calculate(PathOfTravelCalculationServiceData calculationServiceData);
    }
    /// <summary>
    /// Represents the type of a CYVEVIA analytical segment.
    /// </summary>
    public enum CYVEVIAAnalyticalSegmentType
    {
        /// <summary>
        /// The segment type is undefined.
        /// </summary>
        Undefined,
        /// <summary>
        /// The segment type indicates a normal segment.
        /// </summary>
        Segment,
        /// <summary>
        /// The segment type indicates a fitting type.
        /// </summary>
        Fitting,
        /// <summary>
        /// The segment type indicates a pump type.
        /// </summary>
        Pump,
        /// <summary>
        /// The segment type indicates a loss type.
        /// </summary>
        Loss,
        /// <summary>
        /// The segment type indicates a source equipment type.
        /// </summary>
        SourceEquipment,
    }
    /// <summary>
    /// The standard used to determine the outdoor airflow.
    /// </summary>
    public enum OutdoorAirFlowStandard
    {
        /// <summary>
        /// The standard by people and by area.
        /// </summary>
        ByPeopleAndByArea,
        /// <summary>
        /// The standard by air change per hour (ACH)
        /// </summary>
        ByACH,
        /// <summary>
        /// The maximum value between the outdoor airflow by per person and by area.
        /// </summary>
        MaxByPeople_ByArea,
        /// <summary>
        /// The maximum value between the outdoor airflow by ACH and by people and area.
        /// </summary>
        MaxByACH_ByPeopleByArea,
        /// <summary>
        /// The maximum value among the outdoor airflow by ACH, by area and by per person.
        /// </summary>
        MaxByACH_ByArea_ByPeople,
    }
    /// <summary>
    /// Internal because no access modifier is given, as with the other unmarked types here.
    /// </summary>
    enum PathOfTravelCalculationRequestType
    {
        /// <summary>
        /// Values start at 0 and count up in order to 10. New request kinds must go at the end, or
        /// existing request codes shift.
        /// </summary>
        CalculateForCorrespondingStartEndPairs = 0,
        /// <summary>
        /// Value 1.
        /// </summary>
        CalculateForAllPossibleStartEndPairs,
        /// <summary>
        /// Value 2.
        /// </summary>
        CalculateFarthestPointsToMultipleDestinations,
        /// <summary>
        /// Value 3.
        /// </summary>
        GetRevealObstaclesModeInView,
        /// <summary>
        /// Value 4.
        /// </summary>
        SetRevealObstaclesModeInView,
        /// <summary>
        /// LockCache and UnlockCache are requests too; they share the numbering with the
        /// calculations.
        /// </summary>
        LockCache,
        /// <summary>
        /// Value 6.
        /// </summary>
        UnlockCache,
        /// <summary>
        /// Value 7.
        /// </summary>
        CalculateForPathsWithWaypoints,
        /// <summary>
        /// Value 8.
        /// </summary>
        GetDistanceMapModeInView,
        /// <summary>
        /// Value 9.
        /// </summary>
        SetDistanceMapModeInView,
        /// <summary>
        /// Value 10, currently the last.
        /// </summary>
        CalculateShortestPathsToMultipleDestinations
    }
    /// <summary>
    /// The status of a path of travel calculation.
    /// </summary>
    public enum PathOfTravelCalculationStatus
    {
        /// <summary>
        /// Success result.
        /// </summary>
        Success,
        /// <summary>
        /// There is no valid path of travel from the start point to the end point.
        /// </summary>
        NoPathOfTravel,
        /// <summary>
        /// The area is too large to calculate within a reasonable time.
        /// </summary>
        AreaTooLarge,
        /// <summary>
        /// The view is split along the X axis.
        /// </summary>
        SplitView,
        /// <summary>
        /// The pathline segment was clipped by active crop to calculate a valid path, the actual path could be invalid.
        /// </summary>
        ResultAffectedByCrop,
        /// <summary>
        /// The start and end points are too close to calculate. The path is fully resolved. The path length shall be smaller than 2 foot.
        /// </summary>
        StartAndEndPointsTooClose,
        /// <summary>
        /// The start and end points are outside of the active crop region.
        /// </summary>
        PointOutsideActiveCrop,
        /// <summary>
        /// The model result was discarded because there is too much geometry in the active crop region, please try to use a small active crop region.
        /// </summary>
        TooMuchGeometry,
        /// <summary>
        /// The model result was discarded under reveal obstacles mode because the number of pre-computed paths is too large, please use a small active crop region or disable reveal obstacle mode in 3D views.
        /// </summary>
        RevealObstaclesModeFailureDataExist,
        /// <summary>
        /// The reveal obstacles mode has failed for generation of wireframe geometry under reveal obstacles mode.
        /// </summary>
        RevealObstaclesModeFailureWireframe,
        /// <summary>
        /// The model result was discarded under temporary mode because the number of pre-computed paths is too large, please use a small active crop region or disable temporary mode in views that are still open.
        /// </summary>
        TemporaryModeFailureDataExist,
        /// <summary>
        /// Temporary mode has failed during model generation.
        /// </summary>
        TemporaryModeFailureWireframe,
    }
    /// <summary>
    /// Governs how the pressure drop for a particular analytical segment should be handled.
    /// </summary>
    public enum SegmentOverrideType
    {
        /// <summary>
        /// The overrides are disabled and the pressure drop for this element shall be excluded from the calculation of system pressure drop. 
        /// </summary>
        None,
        /// <summary>
        /// The loss coefficient has been overridden externally, otherwise the loss coefficient value will be calculated based on the Esdu methodology.
        /// </summary>
        OverrideLossCoefficient,
        /// <summary>
        /// The pressure drop has been overridden externally, otherwise the pressure drop value will be calculated using Colebrook methodology.
        /// </summary>
        OverridePressureDrop,
    }
    /// <summary>
    /// Specifies the style of systems analysis report.
    /// </summary>
    public enum SystemsAnalysisReportStyle
    {
        /// <summary>
        /// Lists the real time update information of all CYVEVIA systems in the document. This is the default value.
        /// </summary>
        Detailed,
        /// <summary>
        /// Lists the peak loads of all spaces in the document.
        /// </summary>
        Loads,
    }
    /// <summary>
    /// This enum describes the calculation of zone geometric data (i.e. volumetric and internal facade areas) 
    /// </summary>
    public enum ZoneGeometricDefinition
    {
        /// <summary>
        /// uses sketch bound
        /// </summary>
        Sketch,
        /// <summary>
        /// uses rooms' bound
        /// </summary>
        Spaces = 2,
    }
}
namespace Autodesk.Revit.DB.Architecture
{
    /// <summary>
    /// The break corner condition.
    /// </summary>
    public enum BreakCornerCondition
    {
        /// <summary>
        /// The corner of each segment end is broken.
        /// </summary>
        EachSegmentEnd,
        /// <summary>
        /// The corner of a segment end is broken only when the angle between two contiguous segments is greater than a specific value.
        /// </summary>
        AnglesGreaterThan,
        /// <summary>
        /// Never break the corner.
        /// </summary>
        Never,
    }
    /// <summary>
    /// The break pattern condition.
    /// </summary>
    public enum BreakPatternCondition
    {
        /// <summary>
        /// Breaks the pattern of each segment end.
        /// </summary>
        EachSegmentEnd,
        /// <summary>
        /// Breaks the pattern of a segment end only when the angle between two contiguous segments is greater than a specific value.
        /// </summary>
        AnglesGreaterThan,
        /// <summary>
        /// Never breaks the pattern.
        /// </summary>
        Never,
    }
}
