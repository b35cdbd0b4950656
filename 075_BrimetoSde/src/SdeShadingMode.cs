namespace Brimeto.Sde
{
    /// <summary>
    /// Shading of a view; the values are the native engine's and pass through unchanged.
    /// </summary>
    public enum SdeShadingMode : long
    {
    }
}
