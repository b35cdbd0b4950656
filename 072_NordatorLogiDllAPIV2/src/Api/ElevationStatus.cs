namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the possible states of an elevation instance.
    /// </summary>
    public enum ElevationStatus : byte
    {
        /// <summary>
        /// The elevation is in the calculation process.
        /// </summary>
        Calculation = 0,
        /// <summary>
        /// An offer for the elevation was created.
        /// </summary>
        Offer = 1,
        /// <summary>
        /// The detail planing of the elevation is running.
        /// </summary>
        Planing = 2,
        /// <summary>
        /// The elevation is now ordered.
        /// </summary>
        Order = 3,
        /// <summary>
        /// The elevation is in the fabrication process.
        /// </summary>
        Fabrication = 4,
        /// <summary>
        /// The elevation is frozen and cannot be changed.
        /// </summary>
        Frozen = 5
    }
}
