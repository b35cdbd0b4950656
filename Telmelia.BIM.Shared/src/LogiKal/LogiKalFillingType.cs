namespace Telmelia.BIM.Shared.LogiKal
{
    /// <summary>
    /// Kind of a filling (element FillingType), numbered as the design program numbers its glass
    /// types.
    /// </summary>
    public enum LogiKalFillingType
    {
        Panel = 0,
        Insulated = 1,
        NoGlass = 2,
        DoorFilling = 3,
        Single = 4
    }
}
