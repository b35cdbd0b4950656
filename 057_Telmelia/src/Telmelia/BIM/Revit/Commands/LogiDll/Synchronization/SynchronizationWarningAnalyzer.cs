/*
 * Collects warnings about a synchronization controller's items before they are synchronized, and
 * exposes the result of the latest analysis through enumeration. AnalyzeProblems replaces the
 * stored list by fully running a lazy iterator over a snapshot of the controller's items. If there
 * are no items, the result is one critical general warning. Otherwise each item is checked for
 * missing or deleted linked data, for having no sub-items, for duplicate, unknown or unset
 * instance assignments, and for instances left unassigned. Enumerating before AnalyzeProblems has
 * been called yields nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;
using Telmelia.Framework.Translation;
// ReSharper disable StringLiteralTypo

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public sealed class SynchronizationWarningAnalyzer : IEnumerable<SynchronizationWarning>
    {
        private readonly SynchronizationController _synchronizationController;
        private readonly EnvironmentSettings _environmentSettings;
        /// <summary>
        /// Holds only the warnings from the most recent AnalyzeProblems call and stays empty until
        /// the first call.
        /// </summary>
        private readonly List<SynchronizationWarning> _synchronizationWarnings = new List<SynchronizationWarning>();

        public SynchronizationWarningAnalyzer(SynchronizationController synchronizationController,
            EnvironmentSettings environmentSettings)
        {
            _synchronizationController = synchronizationController ?? throw new ArgumentNullException(nameof(synchronizationController));
            _environmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
        }

        public void AnalyzeProblems()
        {
            // Clearing first makes repeated calls replace the warnings rather than add to them.
            // AddRange runs the whole iterator here, so an exception from an undefined Task value
            // surfaces from this call.
            _synchronizationWarnings.Clear();
            _synchronizationWarnings.AddRange(AnalyzeProblems(_synchronizationController));
        }

        private IEnumerable<SynchronizationWarning> AnalyzeProblems(SynchronizationController synchronizationController)
        {
            // ToList takes one snapshot, so the empty check and the loop work on the same items.
            var synchronizationItems = synchronizationController.ToList();

            // With no items, the single critical warning is returned and no per-item checks run.
            if (synchronizationItems.Count == 0)
            {
                var noFractalWindow = new SynchronizationGeneralWarning(
                    GlobalTranslation.Instance.Tx("Es konnten keine Fensterbauelemente gefunden werden.", 1000, 399), true);
                yield return noFractalWindow;
                yield break;
            }

            foreach (var synchronizationItem in synchronizationItems)
            {
                // A missing linked elevation is critical, but the analysis goes on. The later
                // null-guarded block then leaves the counters empty, so every SetInstance sub-item
                // of this item is also reported as not existing.
                if (synchronizationItem.ApiElevationData is null)
                {
                    var noLocationElementFound = GlobalTranslation.Instance.Tx("Die verknüpfte Position konnte nicht gefunden werden.", 1000, 400);
                    var itemWarning = new SynchronizationItemWarning(synchronizationItem, noLocationElementFound, true);
                    yield return itemWarning;
                }

                // Without sub-items, a non-critical warning is added. Its second sentence depends
                // on ZeroInstanceElementsToAlternative: the item becomes an alternative, or it is
                // moved to the recycle bin.
                bool hasSynchronizationItemFamilyInstances = synchronizationItem.SubItems.Count > 0;

                if (!hasSynchronizationItemFamilyInstances)
                {
                    var noInstancesFound = GlobalTranslation.Instance.Tx("Es wurden keine Familieninstanzen platziert.", 1000, 401) + " ";
                    if (_environmentSettings.SynchronizationSettings.ZeroInstanceElementsToAlternative)
                        noInstancesFound += GlobalTranslation.Instance.Tx("Die Position wird beim Synchronisieren zur alternativen Position.", 1000, 417);
                    else
                        noInstancesFound += GlobalTranslation.Instance.Tx("Die Position wird beim Synchronisieren in den Papierkorb verschoben.", 1000, 418);
                    var itemWarning = new SynchronizationItemWarning(synchronizationItem, noInstancesFound, false);
                    yield return itemWarning;
                }

                // Both maps are keyed by instance Guid and filled from the linked elevation data.
                // One counts SetInstance assignments, and the other keeps the instances that
                // nothing has assigned yet.
                var elevationInstanceAssignmentCounter = new Dictionary<Guid, int>();

                var unusedElevationInstances = new Dictionary<Guid, ElevationInstanceData>();

                if (synchronizationItem.ApiElevationData is not null)
                {
                    // The deleted and alternative warnings appear only when sub-items exist.
                    if (synchronizationItem.ApiElevationData.IsDeleted & hasSynchronizationItemFamilyInstances)
                    {
                        var deletedElement = GlobalTranslation.Instance.Tx("Die verknüpfte Position befindet sich im Papierkorb und wird beim Synchronisieren gegebenenfalls wiederhergestellt.", 1000, 419);
                        var itemWarning = new SynchronizationItemWarning(synchronizationItem, deletedElement, false);
                        yield return itemWarning;
                    }

                    if (synchronizationItem.ApiElevationData.IsAlternative & hasSynchronizationItemFamilyInstances)
                    {
                        var alternativeElement = GlobalTranslation.Instance.Tx("Die verknüpfte Position ist alternativ und wird beim Synchronisieren gegebenenfalls zur regulären Position.", 1000, 420);
                        var itemWarning = new SynchronizationItemWarning(synchronizationItem, alternativeElement,  false);
                        yield return itemWarning;
                    }

                    // Null instance data is treated as empty. Dictionary.Add throws
                    // ArgumentException if two entries share an InstanceGuid.
                    foreach (var elevationInstanceData in synchronizationItem.ApiElevationData.ElevationInstanceData ?? Array.Empty<ElevationInstanceData>())
                    {
                        elevationInstanceAssignmentCounter.Add(elevationInstanceData.InstanceGuid, 0);
                        unusedElevationInstances.Add(elevationInstanceData.InstanceGuid, elevationInstanceData);
                    }
                }


                // The first pass counts SetInstance assignments per Guid and ignores unknown
                // Guids. It must finish before the second pass so that each sub-item sees the
                // final count. For example, three sub-items that set the same Guid G bring G's
                // counter to 3.
                foreach (var instanceAssignment in synchronizationItem.SubItems
                    .Select(synchronizationSubItem => synchronizationSubItem.ElevationInstance)
                    .Where(instanceAssignment => instanceAssignment.Task == ElevationInstanceTask.SetInstance))
                {
                    if (elevationInstanceAssignmentCounter.TryGetValue(instanceAssignment.Guid, out int counter))
                    {
                        elevationInstanceAssignmentCounter[instanceAssignment.Guid] = counter + 1;
                        unusedElevationInstances.Remove(instanceAssignment.Guid);
                    }
                }

                foreach (var synchronizationSubItem in synchronizationItem.SubItems)
                {
                    var instanceAssignment = synchronizationSubItem.ElevationInstance;

                    switch (instanceAssignment.Task)
                    {
                        case ElevationInstanceTask.SetInstance:

                            if (elevationInstanceAssignmentCounter.TryGetValue(instanceAssignment.Guid, out int counter))
                            {
                                // The counter is at least 1 here, because the current sub-item
                                // counted itself. With G at 3, each of the three sub-items gets
                                // its own critical warning showing 3.
                                if (counter >= 2)
                                {
                                    var multipleAssignmentFound = GlobalTranslation.Instance.Tx("Das gewählte Positionselement wurde mehrfach (#1x) zugewiesen.", 1000, 403, counter.ToString());
                                    var subItemWarning = new SynchronizationSubItemWarning(synchronizationItem,
                                        synchronizationSubItem, SynchronizationSubItemWarningTarget.ApiInstance, multipleAssignmentFound, true);
                                    yield return subItemWarning;
                                }
                            }
                            else
                            {
                                // This is reached when the Guid is not among the linked instance
                                // data, including when that data is null.
                                var elementNotFound = GlobalTranslation.Instance.Tx("Das gewählte Positionselement existiert nicht.", 1000, 0);
                                var subItemWarning = new SynchronizationSubItemWarning(synchronizationItem, synchronizationSubItem, SynchronizationSubItemWarningTarget.ApiInstance, elementNotFound, true);
                                yield return subItemWarning;
                            }

                            break;
                        // A sub-item with no assigned instance always gets a critical warning.
                        case ElevationInstanceTask.UnsetInstance:
                            var noInstanceAssigned = GlobalTranslation.Instance.Tx("Es wurde kein Positionselement zugewiesen.", 1000, 402);
                            var subItemWarning_3 = new SynchronizationSubItemWarning(synchronizationItem,
                                synchronizationSubItem, SynchronizationSubItemWarningTarget.ApiInstance, noInstanceAssigned, true);
                            yield return subItemWarning_3;
                            break;
                        // Added instances produce no warning.
                        case ElevationInstanceTask.AddInstance:
                            break;
                        default:
                            // Any value outside the three defined tasks throws.
                            throw new ArgumentOutOfRangeException(nameof(instanceAssignment.Task), instanceAssignment.Task, null);
                    }
                }

                // This counts the instances that no SetInstance sub-item claimed, and only when
                // sub-items exist. For example, 4 instance entries with 2 distinct Guids assigned
                // give a non-critical warning showing 2.
                if (hasSynchronizationItemFamilyInstances && unusedElevationInstances.Count > 0)
                {
                    var unassignedInstances = unusedElevationInstances.Count;
                    var unassignedElevationInstances = GlobalTranslation.Instance.Tx("Es wurden Positionselemente (#1x) nicht zugewiesen. Beim Synchronisieren werden diese entfernt.", 1000, 404, unassignedInstances.ToString());
                    var itemWarning = new SynchronizationItemWarning(synchronizationItem,
                        unassignedElevationInstances, false);
                    yield return itemWarning;
                }
            }
        }

        /// <summary>
        /// This enumerates the stored list and does not rerun the analysis. Calling AnalyzeProblems
        /// during enumeration changes the list, and the List enumerator then throws
        /// InvalidOperationException.
        /// </summary>
        public IEnumerator<SynchronizationWarning> GetEnumerator()
        {
            return _synchronizationWarnings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
