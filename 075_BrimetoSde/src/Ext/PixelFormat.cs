namespace Brimeto.Sde.Ext
{
    /// <summary> Layout of a Bitmap's pixels; the values are the native engine's. </summary>
    public enum PixelFormat
    {
    }
}
