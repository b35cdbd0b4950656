namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// d3 model representation of ID3TessPoint
    /// </summary>
    public class D3TessPoint : ID3TessPoint
    {
        /// <summary>
        /// Getter/Setter for 3d point
        /// </summary>
        public D3Point Point { get; set; }
        /// <summary>
        /// Getter/Setter for 3d normal
        /// </summary>
        public D3Vector Normal { get; set; }
        /// <summary>
        /// Getter/Setter for texture coordinate
        /// </summary>
        public Point? TexPoint { get; set; }
    }
}
