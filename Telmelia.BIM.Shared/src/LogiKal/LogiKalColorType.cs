namespace Telmelia.BIM.Shared.LogiKal
{
    /// <summary>
    /// Kind of a colour in the design program's export (attribute Type of a Color element).
    /// </summary>
    public enum LogiKalColorType
    {
        None = 0,
        Ral = 1,
        ColorFoil = 2,
        LC_COMB = 3
    }
}
