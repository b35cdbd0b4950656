namespace Brimeto.Sde
{
    /// <summary>
    /// Length unit of an export; the values are the native engine's and pass through unchanged.
    /// </summary>
    public enum SdeUnit : long
    {
    }
}
