namespace DataStorage.Admin.Service
{
    // The lock state relative to a given path.
    public enum LockState
    {
        /// <summary>
        /// Inserting members renumbers the ones after them. Unlocking and Locking come last so the
        /// original four keep their values.
        /// </summary>
        Unlocked,               // This object has no lock.
        Locked,                 // This object is locked.
        HasLockedAncestor,      // An ancestor of this object is locked.
        HasLockedDescendent     // A descendent of this object is locked.
        , Unlocking
        , Locking
        // Case not handled: Simultaneous HasLockedAncestor and HasLockedDescendent
    }
}
