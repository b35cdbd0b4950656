/*
 * Gathers Revit element ids under failure keys during a run, then posts them to a document as
 * Revit failure messages and logs each one. Callers record ids with the AddFailure overloads. An
 * id goes either under a BimEdFailure, which is translated through the static FailureDefinitionIds
 * map, or directly under a FailureDefinitionId. ShowFailures then posts one message per key, each
 * in its own transaction, and empties both collections. All of this state lives in one lazily
 * created instance that is reached only through static members. Separately, SetWarningDisplay can
 * attach a preprocessor that discards the warnings a given transaction raises.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK
{
    public class FailureController
    {
        /// <summary>
        /// Element ids grouped by BimEdFailure; a HashSet keeps each id once per failure.
        /// </summary>
        private Dictionary<BimEdFailure, HashSet<ElementId>> _builtInFailuresElements;

        private Dictionary<FailureDefinitionId, HashSet<ElementId>> _failureDefinitionIdsElements;

        private static FailureController _instance;

        /// <summary>
        /// Translates BimEdFailure keys into Revit definitions when failures are shown; a key with
        /// no entry here is skipped there.
        /// </summary>
        private static readonly Dictionary<BimEdFailure, FailureDefinitionId> FailureDefinitionIds = new Dictionary<BimEdFailure, FailureDefinitionId>();

        private FailureController()
        {
        }

        private static FailureController Instance
        {
            get
            {
                // The instance is created on first access and then reused.
                return FailureController._instance ?? (FailureController._instance = new FailureController());
            }
        }

        private static Dictionary<BimEdFailure, HashSet<ElementId>> BuiltInFailuresElements
        {
            get
            {
                // The dictionary is created on first access, so callers never see null.
                return FailureController.Instance._builtInFailuresElements ?? (FailureController.Instance._builtInFailuresElements = new Dictionary<BimEdFailure, HashSet<ElementId>>());
            }
        }

        private static Dictionary<FailureDefinitionId, HashSet<ElementId>> FailureDefinitionsIdsElements
        {
            get
            {
                return FailureController.Instance._failureDefinitionIdsElements ?? (FailureController.Instance._failureDefinitionIdsElements = new Dictionary<FailureDefinitionId, HashSet<ElementId>>());
            }
        }

        /// <summary>
        /// If building or recording the id throws, nothing is recorded. FileLoadException and
        /// FileNotFoundException are swallowed without a log entry, and any other exception is
        /// logged.
        /// </summary>
        public static void AddFailure(BimEdFailure bimEdFailure, int id)
        {
            try
            {
                FailureController.AddFailure(bimEdFailure, new ElementId(id));
            }
            catch (FileLoadException ex)
            {
            }
            catch (FileNotFoundException ex1)
            {
            }
            catch (Exception exception1)
            {
                ZensaRix.VELTETEC.Logic.SDK.Logger.Error(exception1);
            }
        }

        public static void AddFailure(BimEdFailure bimEdFailure, ElementId elementId)
        {
            HashSet<ElementId> elementIds;
            // The first id for a failure creates its set and later ids join it. For example,
            // adding element 42 twice under the same failure leaves one entry.
            if (FailureController.BuiltInFailuresElements.TryGetValue(bimEdFailure, out elementIds))
            {
                elementIds.Add(elementId);
                return;
            }
            FailureController.BuiltInFailuresElements.Add(bimEdFailure, new HashSet<ElementId>()
            {
                elementId
            });
        }

        /// <summary>
        /// Unlike the BimEdFailure overload, every exception here is logged.
        /// </summary>
        public static void AddFailure(FailureDefinitionId failureDefinitionId, int id)
        {
            try
            {
                FailureController.AddFailure(failureDefinitionId, new ElementId(id));
            }
            catch (Exception exception1)
            {
                ZensaRix.VELTETEC.Logic.SDK.Logger.Error(exception1);
            }
        }

        public static void AddFailure(FailureDefinitionId failureDefinitionId, ElementId elementId)
        {
            HashSet<ElementId> elementIds;
            if (FailureController.FailureDefinitionsIdsElements.TryGetValue(failureDefinitionId, out elementIds))
            {
                elementIds.Add(elementId);
                return;
            }
            FailureController.FailureDefinitionsIdsElements.Add(failureDefinitionId, new HashSet<ElementId>()
            {
                elementId
            });
        }

        public static void ShowFailures(Document document)
        {
            foreach (KeyValuePair<BimEdFailure, HashSet<ElementId>> builtInFailuresElement in FailureController.BuiltInFailuresElements)
            {
                FailureDefinitionId failureDefinitionId;
                // A failure with no mapped definition is not posted, and its ids are still
                // discarded by the Reset below.
                if (!FailureController.FailureDefinitionIds.TryGetValue(builtInFailuresElement.Key, out failureDefinitionId))
                {
                    continue;
                }
                HashSet<ElementId> elementIds = builtInFailuresElement.Value;
                FailureController.ShowFailures(document, failureDefinitionId, elementIds);
            }
            foreach (KeyValuePair<FailureDefinitionId, HashSet<ElementId>> failureDefinitionsIdsElement in FailureController.FailureDefinitionsIdsElements)
            {
                FailureDefinitionId key = failureDefinitionsIdsElement.Key;
                HashSet<ElementId> elementIds = failureDefinitionsIdsElement.Value;
                FailureController.ShowFailures(document, key, elementIds);
            }
            // Reset runs only if every post succeeded. If an exception escapes the loops, all
            // recorded ids stay, including those already posted, so the next call posts them
            // again.
            FailureController.Reset();
        }

        private static void ShowFailures(Document document, FailureDefinitionId failureDefinitionId, HashSet<ElementId> elementIds)
        {
            // One message carries every element recorded under the key, rather than one message
            // per element.
            FailureMessage failureMessage = new FailureMessage(failureDefinitionId);
            failureMessage.SetFailingElements(elementIds);
            using (Transaction transaction = new Transaction(document, TransactionNames.FailureMessage))
            {
                // Logging happens before Start. If LogFailures throws on an unknown severity, the
                // using block disposes a transaction that never started and nothing is posted.
                FailureController.LogFailures(document, failureMessage);
                transaction.Start();
                document.PostFailure(failureMessage);
                transaction.Commit();
            }
        }

        private static void LogFailures(Document document, FailureMessage failureMessage)
        {
            // Error and DocumentCorruption go to the error log, Warning to the warning log and
            // None to the info log. Any other severity throws.
            switch (failureMessage.GetSeverity())
            {
                case FailureSeverity.Error:
                case FailureSeverity.DocumentCorruption:
                    {
                        ZensaRix.VELTETEC.Logic.SDK.Logger.Error(FailureController.GetLogMessageText(document, failureMessage));
                        break;
                    }
                case FailureSeverity.Warning:
                    {
                        ZensaRix.VELTETEC.Logic.SDK.Logger.Warn(FailureController.GetLogMessageText(document, failureMessage));
                        break;
                    }
                case FailureSeverity.None:
                    {
                        ZensaRix.VELTETEC.Logic.SDK.Logger.Info(FailureController.GetLogMessageText(document, failureMessage));
                        break;
                    }
                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        private static string GetLogMessageText(Document document, FailureMessage failureMessage)
        {
            // Builds the description, then one "[id] name" item per failing element, passed to
            // EnumerableToString with a newline-tab argument. An id with no element gets an empty
            // name, e.g. "[77] ".
            return failureMessage.GetDescriptionText() + ": " + failureMessage.GetFailingElements().Select<ElementId, string>((ElementId n) => string.Format("[{0}] {1}", n, document.GetElement(n)?.Name)).EnumerableToString<string>("\n\t");
        }

        /// <summary>
        /// ShowFailures calls this after posting, and callers can also call it to drop collected
        /// failures without posting them.
        /// </summary>
        public static void Reset()
        {
            FailureController.BuiltInFailuresElements.Clear();
            FailureController.FailureDefinitionsIdsElements.Clear();
        }

        public static void SetWarningDisplay(Transaction transaction, bool showWarnings)
        {
            // Passing true leaves the transaction's failure handling options unchanged.
            if (showWarnings)
            {
                return;
            }
            FailureHandlingOptions failureHandlingOption = transaction.GetFailureHandlingOptions();
            // The preprocessor runs when the transaction's failures are processed, so this must be
            // applied before the transaction commits.
            failureHandlingOption.SetFailuresPreprocessor(new FailureController.HideWarningsFailuresPreprocessor());
            transaction.SetFailureHandlingOptions(failureHandlingOption);
        }

        private class HideWarningsFailuresPreprocessor : IFailuresPreprocessor
        {
            public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
            {
                // Only warnings are deleted and errors stay in place. Returning Continue lets
                // failure processing go on.
                failuresAccessor.DeleteAllWarnings();
                return FailureProcessingResult.Continue;
            }
        }
    }
}
