namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks
{
	using global::System.Runtime.Serialization;

    #region LockStatus

    [DataContract(Name = "LockStatus", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks")]
    public enum LockStatus
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [EnumMember] Unknown,

        /// <summary>
        /// Locked
        /// </summary>
        [EnumMember] Locked,

        /// <summary>
        /// Unlocked
        /// </summary>
        [EnumMember] Unlocked,

        /// <summary>
        /// Busy
        /// </summary>
        [EnumMember] Busy,

        /// <summary>
        /// Missing
        /// </summary>
        [EnumMember] Missing,

        /// <summary>
        /// Gave Up
        /// </summary>
        [EnumMember] GaveUp,

        /// <summary>
        /// WasLocked
        /// </summary>
        [EnumMember] WasLocked,

        /// <summary>
        /// WasNotLocked
        /// </summary>
        [EnumMember] WasNotLocked,

        /// <summary>
        /// Contention: another lock request was in the way
        /// </summary>
        [EnumMember] Contention,
    }

    /// <summary>
    /// Bit flags; values combine, e.g. LockRead | LockWrite is 3, and 128 may be added to either.
    /// </summary>
    [global::System.Flags]
    public enum ModelLockOption
    {
        /// <summary>
        /// Zero means no lock and cannot be tested with HasFlag, which is always true for it.
        /// </summary>
        LockNone = 0,
        LockRead = 1,
        LockWrite = 2,
        LockNonExclusiveReadOrWrite = 128,
    }

    #endregion
}
