namespace Telmelia.Framework.Core.Imaging
{
    /// <summary>
    /// No range checks are made here; Image rejects negative dimensions and Argb32Image does not.
    /// </summary>
    public struct Size
    {
        /// <summary>
        /// Initialize the struct to size.
        /// </summary>
        /// <param name="width">Width of the rectangle.</param>
        /// <param name="height">Height of the rectangle.</param>
        public Size(int width, int height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Width of the rectangle.
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Height of the rectangle.
        /// </summary>
        public int Height { get; }
    }
}
