namespace Brimeto.SdeFramework.Interface
{
    /// <summary>
    /// Color with RGB component.
    /// </summary>
    public struct SDEColor
    {
        /// <summary>
        /// One byte per channel, so each component ranges from 0 to 255; there is no alpha.
        /// </summary>
        public byte R;
        public byte G;
        public byte B;
    }
}
