/*
 * Declares a permission source keyed by ElementPermissionId that works with the general
 * PermissionRecord type and keeps deleted records visible: readRecord reports them through an out
 * flag, and the id-based batch read takes a separate collection for deleted records. Reads can
 * also be scoped by workset, by a TransactionId, or by an EpisodeId for changes since that
 * episode. Writes pass a TransactionId with updated, added and deleted records, or a whole set to
 * write at once.
 */
using System.Collections.Generic;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
    public interface IElementPermissionSource : IPermissionSource
    {
        int readAll(
            ICollection<PermissionRecord> readPermRecords);

        PermissionRecord readRecord(
            ElementPermissionId toReadId,
            out bool bDeleted);

        void readRecords(
            ICollection<ElementPermissionId> toReadIds,
            ICollection<PermissionRecord> readPermRecords,
            ICollection<PermissionRecord> deletedPermRecords);

        void readRecords(
            WorksetPermissionId worksetPermissionId,
            ICollection<PermissionRecord> elements);

        void readUpdatedRecords(
            EpisodeId lastCommonEpisodeId,
            ICollection<PermissionRecord> checkedOutElements,
            ICollection<PermissionRecord> updatedElements,
            ICollection<ElementPermissionId> deletedElements);

        void readRecords(
            TransactionId transactionId,
            ICollection<PermissionRecord> updatedRecords,
            ICollection<PermissionRecord> deletedRecords);

        void writeRecords(
            TransactionId transactionId,
            ICollection<PermissionRecord> updatedRecords,
            ICollection<PermissionRecord> addedRecords,
            ICollection<PermissionRecord> deletedRecords);

        void writeAllRecords(
            TransactionId transactionId,
            ICollection<PermissionRecord> toWritePermRecords);
    }

}
