using System;

namespace Telmelia.BIM.Shared.Logging
{
    /// <summary>
    /// Where log entries go.
    /// </summary>
    [Flags]
    public enum LogMode
    {
        None = 0,
        Debugger = 1,
        File = 2
    }
}
