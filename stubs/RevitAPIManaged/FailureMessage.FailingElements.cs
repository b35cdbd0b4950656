// Stands in for the CAD host's failure message (Autodesk.Revit.DB.FailureMessage): a failure
// definition with the elements it names. Severity and text come from the host's registered
// definition, absent here.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class FailureMessage
    {
        private readonly FailureDefinitionId _failureDefinitionId;
        private ICollection<ElementId> _failingElements = new List<ElementId>();

        public FailureMessage(FailureDefinitionId id)
        {
            _failureDefinitionId = id ?? throw new System.ArgumentNullException(nameof(id));
        }

        public FailureDefinitionId GetFailureDefinitionId() => _failureDefinitionId;

        public FailureMessage SetFailingElements(ICollection<ElementId> idsToMark)
        {
            _failingElements = new List<ElementId>(idsToMark);
            return this;
        }

        public ICollection<ElementId> GetFailingElements() => new List<ElementId>(_failingElements);

        public FailureSeverity GetSeverity() => throw new NotSupportedException("Failure severities are registered in the host.");

        public string GetDescriptionText() => throw new NotSupportedException("Failure texts are registered in the host.");
    }
}
