namespace ZensaRix.VELTETEC.Resources.Common
{
    /// <summary>
    /// Values of a family type's "Code Function" parameter: what a fitting, mounting or report
    /// family does. Codes are compared exactly or searched for in a list of codes.
    /// </summary>
    public static class CodeFunction
    {
        public const string Default = "DEF";
        public const string Variable = "VAR";
        public const string In = "IN";
        public const string Out = "OUT";
        public const string End = "END";
        public const string Accessories = "ACC";
        public const string MountingCeiling = "MC";
        public const string MountingFloor = "MF";
        public const string MountingWall = "MW";
        public const string MountingWallVert = "WWV";
        public const string ReportScheduleHeader = "ReportScheduleHeader";
        public const string ReportScheduleData = "ReportScheduleData";
    }
}
