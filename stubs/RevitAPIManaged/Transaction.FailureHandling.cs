// Stands in for the CAD host's transaction failure handling (Autodesk.Revit.DB.Transaction.Get/SetFailureHandlingOptions,
// FailureHandlingOptions, the warnings a failures preprocessor deletes): the transaction keeps its options as set.
namespace Autodesk.Revit.DB
{
    public partial class Transaction
    {
        private FailureHandlingOptions m_failureHandlingOptions;

        public FailureHandlingOptions GetFailureHandlingOptions()
        {
            return m_failureHandlingOptions ?? (m_failureHandlingOptions = new FailureHandlingOptions());
        }

        public void SetFailureHandlingOptions(FailureHandlingOptions options)
        {
            m_failureHandlingOptions = options;
        }
    }

    public partial class FailureHandlingOptions
    {
        internal FailureHandlingOptions()
        {
        }

        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor)
        {
            return this;
        }

        public FailureHandlingOptions SetForcedModalHandling(bool value)
        {
            return this;
        }
    }

    public partial class FailuresAccessor
    {
        public void DeleteWarning(FailureMessageAccessor failure)
        {
            Messages.Remove(failure);
        }
    }

    public partial class FailureMessageAccessor
    {
        internal FailureDefinitionId FailureDefinitionId { get; set; }

        public FailureSeverity GetSeverity() { return Severity; }

        public FailureDefinitionId GetFailureDefinitionId() { return FailureDefinitionId; }
    }
}
