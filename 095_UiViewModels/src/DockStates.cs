namespace DockStates
{
    /// <summary>
    /// Where dockable content may sit. A window lists every mode it allows in DockingModes, so the
    /// values combine as flags; SetContentDockMode is passed the single mode it is put in.
    /// </summary>
    [System.Flags]
    public enum Dock
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        Floating = 16,
        Viewport = 32,
        All = Top | Bottom | Left | Right | Floating | Viewport
    }
}
