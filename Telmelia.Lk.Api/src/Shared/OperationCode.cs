namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Outcome of an operation of the design program.
    /// </summary>
    public enum OperationCode
    {
        OK = 0,
        Cancel = 1,
        Error = 2
    }
}
