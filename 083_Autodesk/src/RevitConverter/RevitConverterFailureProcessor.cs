/*
 * Decides how Revit resolves failures raised in a transaction: it rolls back on repeated
 * resolution attempts or on errors tied to elements, and commits after deleting warnings when only
 * warnings are present.
 */
using System.Collections.Generic;
using Autodesk.Revit;
using Autodesk.Revit.DB;


namespace RevitConverter
{
    class RevitConverterFailureProcessor : IFailuresProcessor
    {
        public RevitConverterFailureProcessor()
        {
        }

        public void Dismiss(Autodesk.Revit.DB.Document doc)
        {
            
        }

        public FailureProcessingResult ProcessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> failureMessages = new List<FailureMessageAccessor>();
            failureMessages = failuresAccessor.GetFailureMessages();
            bool elemInWarning = false;
            IList<FailureResolutionType> repeatCheck = new List<FailureResolutionType>();

            string[] msgArray = new string[failureMessages.Count];
            int fmaIdx = 0;
            foreach (FailureMessageAccessor fma in failureMessages)
            {
                repeatCheck = failuresAccessor.GetAttemptedResolutionTypes(fma);
                
                // Any message with three or more attempted resolutions ends processing at once
                // with a rollback, before severity is checked.
                if (repeatCheck.Count >= 3)
                    return FailureProcessingResult.ProceedWithRollBack;

                if (fma.GetFailingElementIds().Count > 0)
                    elemInWarning = true;

                msgArray[fmaIdx] = fma.GetDescriptionText();
                fmaIdx++;
            }

            // Severity covers all messages together, so warnings are deleted and committed even
            // when they name failing elements.
            if (failuresAccessor.GetSeverity() == FailureSeverity.Warning)
            {
                failuresAccessor.DeleteAllWarnings();
                return FailureProcessingResult.ProceedWithCommit;
            }

            // Errors naming failing elements roll back; other errors return Continue. With no
            // messages, only the severity check applies.
            if (elemInWarning)
                return FailureProcessingResult.ProceedWithRollBack;
            else
                return FailureProcessingResult.Continue;

        }

    }
}
