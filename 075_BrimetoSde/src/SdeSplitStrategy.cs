namespace Brimeto.Sde
{
    /// <summary>
    /// How an export is split into files; the values are the native engine's and pass through
    /// unchanged.
    /// </summary>
    public enum SdeSplitStrategy : long
    {
    }
}
