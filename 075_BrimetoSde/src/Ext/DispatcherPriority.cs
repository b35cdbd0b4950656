namespace Brimeto.Sde.Ext
{
    /// <summary> Priority of a job queued on a WorkerDispatcher. </summary>
    public enum DispatcherPriority
    {
        Input = 5
    }
}
