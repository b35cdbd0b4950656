/*
 * Defines a contract for a store of ElementPermissionRecord rows. Reads fill caller-supplied
 * collections rather than returning new ones, and they select all rows, rows by id, rows by
 * workset permission id, or rows by owner. Writes take a TransactionId together with separate
 * collections of records to add, records to update and ids to delete.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
	public interface IElementPermissionDataSource : IPermissionSource
	{
		Int32 readAllElements(
			ICollection<ElementPermissionRecord> readPermRecords);

        ElementPermissionRecord readElementRecord(
            ElementPermissionId toReadId);

        void readElementRecords(
			ICollection<ElementPermissionId> toReadIds,
			ICollection<ElementPermissionRecord> readPermRecords);

        void readElementRecords(
            WorksetPermissionId worksetPermissionId,
            ICollection<ElementPermissionRecord> readPermRecords);

		void readElementRecordsByOwner(
			UserId userId,
			ICollection<ElementPermissionRecord> readPermRecords);

		void writeElementRecords(
			TransactionId transactionId,
			ICollection<ElementPermissionRecord> toAddeRecords,
			ICollection<ElementPermissionRecord> toUpdateRecords,
			ICollection<ElementPermissionId> toDeleteIds);

		void updateElementRecords(
			TransactionId transactionId,
			ICollection<ElementPermissionRecord> toUpdateRecords);
	}
}
