namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// The side an elevation drawing is seen from.
    /// </summary>
    public enum View
    {
        FrontView = 0
    }
}
