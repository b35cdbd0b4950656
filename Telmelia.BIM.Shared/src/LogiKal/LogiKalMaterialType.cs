namespace Telmelia.BIM.Shared.LogiKal
{
    /// <summary>
    /// System type of an elevation as the design program numbers it in its export
    /// (element SystemType).
    /// </summary>
    public enum LogiKalMaterialType
    {
        None = 0,
        AluminiumWindowsDoors = 1,
        AluminiumCurtainWall = 2,
        SteelWindowsDoors = 3,
        LargeStructuresSpecialDoors = 4,
        PlasticWindowsDoors = 5,
        ThreeDDimensionalImport = 6,
        AluWoodWindowsDoor = 7,
        Material = 8,
        RollerShutter = 9,
        FlyScreen = 10,
        LargeStructuresSpecialDoorsFlyScreen = 11,
        PositionFramework = 12,
        PocketFillerAdaptorField = 13,
        Conservatory = 14,
        Substructure = 15,
        Shutter = 16,
        LargeStructuresSpecialDoorsShutter = 17
    }
}
