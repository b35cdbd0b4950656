namespace ZensaRix.VELTETEC.Revit.Logic.SDK
{
    /// <summary>
    /// The suite's own failure kinds, collected by FailureController and posted under the failure
    /// definition registered for each.
    /// </summary>
    public enum BimEdFailure
    {
    }
}
