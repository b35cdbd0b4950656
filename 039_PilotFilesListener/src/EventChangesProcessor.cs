/*
 * Receives changesets from the server's events API and either sends each change to a change
 * processor or accepts it straight away. ActivateRules records rules by id, subscribes to them,
 * then handles the changes missed while not listening. NotifyChange is the callback for live
 * changes and acts only for rule ids still held in the dictionary. StartListen must run before any
 * change arrives, because Process calls the file processing service without a null check. Changes
 * the service rejects are accepted at once rather than processed.
 */
using System;
using System.Collections.Generic;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.Server.Api.Contracts;
using log4net;
using System.Linq;

namespace PilotFilesListener
{
    class EventChangesProcessor : IEventChangeProcessor, IEventsCallback
    {
        private readonly ILog _logger;
        private IChangeProcessor _changeProcessor;
        private IFileProcessingService _fileProcessingService;

        public EventChangesProcessor(IPilotHttpClient client, ILog logger)
        {
            _logger = logger;
            // The API gets this instance as its callback target, so NotifyChange can be invoked
            // from this point on, even before StartListen.
            _eventsApi = client.GetEventsApi(this);
        }

        /// <summary>
        /// Active rules keyed by id; NotifyChange drops changes whose rule id is not present here.
        /// </summary>
        private readonly Dictionary<Guid, DRule> _rules = new Dictionary<Guid, DRule>();
        private readonly IEventsApi _eventsApi;

        public Dictionary<Guid, DRule> Rules => _rules;

        public void StartListen(IChangeProcessor changeProcessor, IFileProcessingService fileProcessingService)
        {
            _changeProcessor = changeProcessor;
            _fileProcessingService = fileProcessingService;
        }

        public void ActivateRules(DRule[] rules, bool clearQueue)
        {
            foreach (var r in rules)
            {
                // Dictionary.Add throws when a rule id is already active, so activating the same
                // rule twice fails before any subscription is made.
                _rules.Add(r.Id, r);
            }

            _eventsApi.SubscribeChanges(rules);
            // Missed changes are handled only after subscribing, and only for the rules passed in,
            // not for every rule in the dictionary.
            ProcessMissedFiles(rules, clearQueue);
        }

        public void DeactivateRules(DRule[] rules)
        {
            foreach (var r in rules)
            {
                // Only the local lookup is cleared, so NotifyChange ignores later changes for
                // these ids.
                _rules.Remove(r.Id);
            }
        }

        public void Process(DChangesetData[] changes, DRule rule)
        {
            foreach (var changeSet in changes)
            {
                foreach (var change in changeSet.Changes)
                {
                    // An accepted change is handed on with its changeset identity; if
                    // _changeProcessor is null, the change is neither processed nor accepted.
                    if (_fileProcessingService.CanProcessChange(change))
                    {
                        _changeProcessor?.Process(change, rule, changeSet.Identity);
                    }
                    else
                    {
                        // Acceptance is per change, so a changeset holding three rejected changes
                        // is accepted three times.
                        AcceptChange(changeSet.Identity, rule.Id);
                    }
                }
            }
        }

        public void NotifyChange(Guid ruleId, DChangesetData change)
        {
            if (_rules.TryGetValue(ruleId, out DRule rule))
                Process(new[] { change }, rule);
        }

        private void ProcessMissedFiles(IEnumerable<DRule> rules, bool clearQueue)
        {
            var missedChanges = _eventsApi.GetMissedChanges();
            _logger.Debug($"{missedChanges.Count} missed changes.");
            foreach (var crPair in missedChanges)
            {
                // Each missed entry pairs a rule id with its changesets; entries whose rule is not
                // among those just activated are skipped.
                var rule = rules.FirstOrDefault(x => x.Id == crPair.Item1);
                if (rule != null)
                {
                    // With clearQueue set, the missed backlog is accepted without processing any
                    // of it.
                    if (!clearQueue)
                    {
                        Process(crPair.Item2, rule);
                    }
                    else
                    {
                        foreach (var cr in crPair.Item2)
                        {
                            AcceptChange(cr.Identity, rule.Id);
                        }
                    }

                }
            }
        }

        public void AcceptChange(Guid changesetId, Guid ruleId)
        {
            _eventsApi.AcceptChange(changesetId, ruleId);
        }
    }
}
