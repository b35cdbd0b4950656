namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the the type of changed action for client.
    /// </summary>
    public enum ChangedAction : byte
    {
        /// <summary>
        /// The client has added a new Elevation
        /// </summary>
         ElevationAdded = 0,
        /// <summary>
        /// The client has edited the Elevation.
        /// </summary>
        ElevationEdited = 1,
        /// <summary>
        /// The client has deleted the Elevation.
        /// </summary>
        ElevationDeleted = 2,
        /// <summary>
        /// The client has changed the project or elevation calculation data.
        /// </summary>
        ProjectCalculationDataChanged = 3
    }
}
