namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the elevation views.
    /// </summary>
    public enum ElevationView : byte
    {
        /// <summary>
        /// Unknown or unmatched view type.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Interior view.
        /// </summary>
        Interior = 1,
        /// <summary>
        /// Exterior view.
        /// </summary>
        Exterior = 2
    }
}
