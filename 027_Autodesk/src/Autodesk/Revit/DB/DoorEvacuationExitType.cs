namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Used to indicate specific Door's evacuation info.
    /// </summary>
    public enum DoorEvacuationExitType
    {
        /// <summary>
        /// Indicates that the door is exterior egress.
        /// </summary>
        ExteriorExit,
        /// <summary>
        /// Indicates that the door is interior egress.
        /// </summary>
        InteriorExit,
        /// <summary>
        /// Indicates that the door is interior passage.
        /// </summary>
        InteriorPassage,
        /// <summary>
        /// Indicates that the door is not egress.
        /// </summary>
        None
    }
}
