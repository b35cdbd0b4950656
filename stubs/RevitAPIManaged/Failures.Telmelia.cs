// Stands in for the CAD host's failure processing as a failures preprocessor sees it
// (Autodesk.Revit.DB.FailuresAccessor, FailureMessageAccessor): the committing transaction's name,
// a failure's resolutions and the one chosen; resolved failures leave the list.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class FailuresAccessor
    {
        internal string m_transactionName;

        public string GetTransactionName()
        {
            return m_transactionName;
        }

        public void ResolveFailure(FailureMessageAccessor failure)
        {
            Messages.Remove(failure);
        }
    }

    public partial class FailureMessageAccessor
    {
        internal readonly List<FailureResolutionType> m_resolutions = new List<FailureResolutionType>();
        internal FailureResolutionType? m_currentResolution;

        public bool HasResolutionOfType(FailureResolutionType type)
        {
            return m_resolutions.Contains(type);
        }

        public void SetCurrentResolutionType(FailureResolutionType type)
        {
            m_currentResolution = type;
        }
    }
}
