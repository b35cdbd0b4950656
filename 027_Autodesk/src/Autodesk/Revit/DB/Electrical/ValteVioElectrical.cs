/*
 * Defines the electrical enumerations: cable tray shapes, load naming and classification, circuit
 * order and kinds, demand factor rules, phase and panel setup, panel schedule layouts, power
 * factor and wiring style.
 */
namespace Autodesk.Revit.DB.Electrical {
    /// <summary>
    /// Invalid is 0, so an unset CableTrayShape reads as Invalid.
    /// </summary>
    public enum CableTrayShape : int {
        Invalid = 0,
        Channel = 1,
        Ladder = 2,
        Trapeze = 3,
    }

    public enum CapitalizationForLoadNames : int {
        SourceParameters = 0,
        Initial = 1,
        Sentence = 2,
        Upper = 3,
    }

    public enum CircuitSequence : int {
        Numerical = 0,
        GroupByPhase = 1,
        OddThenEven = 2,
    }

    public enum CircuitType : int {
        Circuit = 0,
        Spare = 1,
        Space = 2,
    }

    public enum ElectricalDemandFactorRule : int {
        Constant = 0,
        QuantityTable = 1,
        LoadTable = 2,
        QuantityTablePerPortion = 3,
        LoadTablePerPortion = 4,
    }

    public enum ElectricalLoadClassificationData : int {
        Name = 0,
        SpaceLoadClass = 1,
        DemandFactor = 2,
        LoadSummaryDemandFactorLabel = 3,
        PanelConnectedLabel = 4,
        PanelEstimatedLabel = 5,
        PanelConnectedCurrentLabel = 6,
        PanelEstimatedCurrentLabel = 7,
        ActualElecLoadNameLabel = 8,
    }

    public enum ElectricalLoadClassificationSpace : int {
        None = 0,
        Lighting = 1,
        Power = 2,
    }

    public enum ElectricalPhase : int {
        SinglePhase = 0,
        ThreePhase = 1,
    }

    public enum ElectricalPhaseConfiguration : int {
        Undefined = 0,
        Wye = 1,
        Delta = 2,
    }

    /// <summary>
    /// The values are sparse (0, 5, 6, 9–14, 30, 31). Casting an integer from a gap, such as 7,
    /// gives a value that Enum.IsDefined rejects and that prints as a bare number.
    /// </summary>
    public enum ElectricalSystemType : int {
        UndefinedSystemType = 0,
        Data = 5,
        PowerCircuit = 6,
        Telephone = 9,
        Security = 10,
        FireAlarm = 11,
        NurseCall = 12,
        Controls = 13,
        Communication = 14,
        PowerBalanced = 30,
        PowerUnBalanced = 31,
    }

    /// <summary>
    /// Numbers 1 to 3 match LoadClassificationType, but 0 is Undefined here and Other there, so a
    /// cast turns Undefined into Other. Hvac and HVAC also differ in case.
    /// </summary>
    public enum LoadClassification : int {
        Undefined = 0,
        Power = 1,
        Lighting = 2,
        Hvac = 3,
    }

    public enum LoadClassificationType : int {
        Other = 0,
        Power = 1,
        Lighting = 2,
        HVAC = 3,
    }

    public enum NeutralMode : int {
        HotConductorSize = 0,
        UnbalancedCurrent = 1,
    }

    public enum PanelConfiguration : int {
        OneColumn = 0,
        TwoColumnsCircuitsAcross = 1,
        TwoColumnsCircuitsDown = 2,
    }

    public enum PanelSchedulePhaseLoadType : int {
        NoLoadInformation = 0,
        LoadsByPhaseInSplitColumns = 1,
        MirroredPhaseColumns = 2,
        LoadsByPhaseInSharedColumns = 3,
        LoadsByPhase = 4,
        TotalLoadOnlyPerCircuit = 5,
        SeperatePhaseLoadsPerCircuit = 6,
    }

    /// <summary>
    /// Unknown is -1, so default(PanelScheduleType) is Branch.
    /// </summary>
    public enum PanelScheduleType : int {
        Unknown = -1,
        Branch = 0,
        Switchboard = 1,
        Data = 2,
    }

    public enum PowerFactorStateType : int {
        Leading = 0,
        Lagging = 1,
    }

    public enum WiringType : int {
        Arc = 0,
        Chamfer = 1,
    }

}
