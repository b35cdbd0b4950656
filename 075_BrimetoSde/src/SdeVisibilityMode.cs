namespace Brimeto.Sde
{
    /// <summary>
    /// Which points of a display filter a view shows.
    /// </summary>
    public enum SdeVisibilityMode : long
    {
        None = 0,
        Inside = 1,
        Outline = 2
    }
}
