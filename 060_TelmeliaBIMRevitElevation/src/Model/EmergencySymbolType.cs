namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Type of emergency symbol.
    /// </summary>
    public enum EmergencySymbolType
    {
        /// <summary>
        /// No symbol.
        /// </summary>
        None,

        /// <summary>
        /// Emergency exit symbol type 1 (arrow up).
        /// </summary>
        EmergencyExitArrowUp,

        /// <summary>
        /// Emergency exit symbol type 2 (arrow down).
        /// </summary>
        EmergencyExitArrowDown,

        /// <summary>
        /// Emergency exit symbol type 3 (E-001).
        /// </summary>
        EmergencyExitSymbolE001,

        /// <summary>
        /// Emergency exit symbol type 4 (E-002).
        /// </summary>
        EmergencyExitSymbolE002
    }
}
