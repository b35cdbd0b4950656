namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the elevation types.
    /// </summary>
    public enum ElevationType : byte
    {
        /// <summary>
        /// The elevation instance represents a window.
        /// </summary>
        Window = 0,
        /// <summary>
        /// The elevation instance represents a door.
        /// </summary>
        Door = 1,
        /// <summary>
        /// The elevation instance represents a sliding element.
        /// </summary>
        Sliding = 2,
        /// <summary>
        /// The elevation instance represents a fire protection element.
        /// </summary>
        FireProtection = 3,
        /// <summary>
        /// The elevation instance represents a hardware element.
        /// </summary>
        Hardware = 4,
        /// <summary>
        /// The elevation instance represents a material element.
        /// </summary>
        Material = 5,
        /// <summary>
        /// The elevation instance represents a curtain wall element.
        /// </summary>
        CurtainWall = 6,
        /// <summary>
        /// The elevation instance represents a framework element.
        /// </summary>
        Framework = 7,
        /// <summary>
        /// The elevation instance represents an element imported from a 3D CAD program.
        /// </summary>
        ImportFrom3D = 8
    }
}
