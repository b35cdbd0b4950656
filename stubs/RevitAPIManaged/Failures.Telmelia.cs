// Stands in for the CAD host's failure processing as a failures preprocessor sees it
// (Autodesk.Revit.DB.FailuresAccessor, FailureMessageAccessor): the failures of
// the committing transaction, their text, definition and resolutions; deleted warnings and resolved
// failures leave the list.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class FailuresAccessor
    {
        internal string m_transactionName;
        internal readonly List<FailureMessageAccessor> m_failures = new List<FailureMessageAccessor>();

        public string GetTransactionName()
        {
            return m_transactionName;
        }

        public IList<FailureMessageAccessor> GetFailureMessages()
        {
            return new List<FailureMessageAccessor>(m_failures);
        }

        public void DeleteWarning(FailureMessageAccessor failure)
        {
            m_failures.Remove(failure);
        }

        public void ResolveFailure(FailureMessageAccessor failure)
        {
            m_failures.Remove(failure);
        }
    }

    public partial class FailureMessageAccessor
    {
        internal string m_description;
        internal FailureDefinitionId m_definitionId;
        internal readonly List<FailureResolutionType> m_resolutions = new List<FailureResolutionType>();
        internal FailureResolutionType? m_currentResolution;

        public string GetDescriptionText()
        {
            return m_description;
        }

        public FailureDefinitionId GetFailureDefinitionId()
        {
            return m_definitionId;
        }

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
