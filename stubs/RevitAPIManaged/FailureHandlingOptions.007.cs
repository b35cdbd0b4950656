// Stands in for the CAD host's failure handling options of a transaction (Autodesk.Revit.DB.
// FailureHandlingOptions): they hold the preprocessor the transaction hands its failures to.
namespace Autodesk.Revit.DB
{
    public partial class FailureHandlingOptions
    {
        internal FailureHandlingOptions()
        {
        }

        internal IFailuresPreprocessor FailuresPreprocessor { get; private set; }

        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor)
        {
            FailuresPreprocessor = preprocessor;
            return this;
        }
    }
}
