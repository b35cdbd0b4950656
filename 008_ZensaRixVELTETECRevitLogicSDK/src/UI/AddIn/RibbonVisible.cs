namespace ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn
{
    /// <summary>
    /// The documents a ribbon panel or button is meant for.
    /// </summary>
    public enum RibbonVisible
    {
        /// <summary> Project documents (the suite's panels and commands). </summary>
        Project,
    }
}
