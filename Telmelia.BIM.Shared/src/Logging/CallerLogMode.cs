namespace Telmelia.BIM.Shared.Logging
{
    /// <summary>
    /// Whether a logged caller is being entered or left.
    /// </summary>
    public enum CallerLogMode
    {
        Enter,
        Leave
    }
}
