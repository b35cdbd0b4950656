using System;

namespace Galmeria.RbimExchange.Import.ProgressWindow
{
    /// <summary>A progress display: a message and a value between MinValue and MaxValue.</summary>
    public interface IProgressBar
    {
        event EventHandler Updated;

        string Message { get; set; }
        int MinValue { get; set; }
        int MaxValue { get; set; }
        int Value { get; set; }
        bool IsIndeterminate { get; set; }
    }
}
