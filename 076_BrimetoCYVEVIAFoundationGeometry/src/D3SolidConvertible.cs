namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>Base class of bodies that can be converted to solids.</summary>
    public abstract class D3SolidConvertible
    {
        /// <summary>Initializes the base.</summary>
        protected D3SolidConvertible()
        {
        }
    }
}
