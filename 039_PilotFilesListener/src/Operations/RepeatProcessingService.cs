/*
 * Re-runs conversion for an object already stored in the backend. It loads the object, wraps its
 * current Dto as a change and picks a matching converter rule. It then hands all of these to the
 * change processor with a new id. The change type is Edit when the object has an IFC_SOURCE
 * relation whose target still exists and is neither deleted nor in the recycle bin. Otherwise the
 * change type is Add.
 */
using Ascon.Pilot.DataClasses;
using PilotFilesListener.Converters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PilotFilesListener.Operations
{
    class RepeatProcessingService : IRepeatProcessingService, Ascon.Pilot.BimConverters.Core.IFileOperationManager
    {
        private readonly IEnumerable<ICadFarmConverter> _supportedConverters;
        private readonly IChangeProcessor _changeProcess;
        private readonly Ascon.Pilot.DataModifier.IBackend _dataSource;

        public RepeatProcessingService(IEnumerable<ICadFarmConverter> supportedConverters, IChangeProcessor changeProcess, Ascon.Pilot.DataModifier.IBackend dataSource)
        {
            _supportedConverters = supportedConverters;
            _changeProcess = changeProcess;
            _dataSource = dataSource;
        }

        public void Process(Guid ifcObjectId)
        {
            var ifcObject = _dataSource.GetObject(ifcObjectId);
            // The change carries null in place of a prior state and only the object's current Dto.
            var ifcObjectChange = new Ascon.Pilot.DataClasses.DChange(null, ifcObject.Dto);
            // A rule must match both the extension (including the leading dot, compared
            // case-sensitively) and the change type: Add or Edit, or MainFile for converters whose
            // rules name the file's role. With no match, a null rule is passed on.
            var changeType = GetChangeType(ifcObject);
            var rule = _supportedConverters.SelectMany(c => c.Rules)
                .FirstOrDefault(r => r.FileExtension == Path.GetExtension(ifcObject.Attributes["Title 4C281306-E329-423A-AF45-7B39EC30273F"].StrValue)
                && (r.ChangeType == changeType || r.ChangeType == Ascon.Pilot.DataClasses.ChangeType.MainFile));

            // Each call gets a fresh Guid, so repeated requests for the same object are not given
            // the same id.
            _changeProcess.Process(ifcObjectChange, rule, Guid.NewGuid());
        }

        private Ascon.Pilot.DataClasses.ChangeType GetChangeType(Ascon.Pilot.DataClasses.INObject sourceFile)
        {
            var relation = GetFirstNotDeletedRelation(sourceFile);
            // Example: the first IFC_SOURCE target is in the recycle bin and the second is live.
            // The second relation is returned, its Id is not empty, and the result is Edit.
            return relation.Id == Guid.Empty
                ? Ascon.Pilot.DataClasses.ChangeType.Add
                : Ascon.Pilot.DataClasses.ChangeType.Edit;
        }

        private Ascon.Pilot.DataClasses.DRelation GetFirstNotDeletedRelation(Ascon.Pilot.DataClasses.INObject sourceFile)
        {
            // Relations are checked in order, and the first one with a live target wins.
            foreach (var relation in sourceFile.Relations.Where(x => x.Name == "IFC_SOURCE"))
            {
                var ifcSource = _dataSource.GetObject(relation.TargetId);
                if (ifcSource != null && !ifcSource.IsInRecycleBin() && !ifcSource.IsDeleted())
                    return relation;
            }

            // This freshly constructed relation is the value GetChangeType tests for an empty Id
            // to choose Add.
            return new Ascon.Pilot.DataClasses.DRelation();
        }
    }
}
