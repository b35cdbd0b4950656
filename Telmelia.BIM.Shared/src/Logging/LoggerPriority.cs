namespace Telmelia.BIM.Shared.Logging
{
    public enum LoggerPriority
    {
        Debug,
        Normal,
        Important,
        Severe
    }
}
