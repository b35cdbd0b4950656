using System.Collections.Generic;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
    /// <summary>
    /// This interface defines the basic operations for handling the permission data storage
    /// </summary>
    public interface IWorksetPermissionDataSource : IPermissionSource
    {
        /// <summary>
        /// Read all the records in the cache data source
        /// </summary>
        /// <param name="readPermRecords">put all the read permission records in this container</param>
        /// <returns>the total number of all the permission records</returns>
        int readAllWorksets(ICollection<WorksetPermissionRecord> readPermRecords);


        /// <summary>
        /// Read the record which has the specified id from the cache data source
        /// </summary>
        /// <param name="toReadId">the identifier of the element to read</param>
        /// <returns>the read permission record</returns>
        WorksetPermissionRecord readWorksetRecord(WorksetPermissionId toReadId);
        
        /// <summary>
        /// Read the records which are owned by the specified user
        /// </summary>
        /// <param name="userId">the owner to select</param>
        /// <param name="readPermRecords">the output records</param>
        void readWorksetRecordsByOwner(UserId userId, ICollection<WorksetPermissionRecord> readPermRecords);

        /// <summary>
        /// Read the records which have the specified ids from the cache data source
        /// </summary>
        /// <param name="toReadIds">the identifiers of the records to read</param>
        /// <param name="readPermRecords">the output records</param>
        void readWorksetRecords(ICollection<WorksetPermissionId> toReadIds, 
            ICollection<WorksetPermissionRecord> readPermRecords);

        /// <summary>
        /// Update the owners of the workset with the given id
        /// </summary>
        /// <param name="toUpdateRecords">the records having new owners to update, their ids cannot be null</param>
        void updateWorksetRecords(ICollection<WorksetPermissionRecord> toUpdateRecords);

        /// <summary>
        /// Write, (update) and delete the given records to the cache data source
        /// </summary>
        /// <param name="toAddRecords">the new records to write</param>
        /// <param name="toUpdateRecords">the old records to update to new</param>
        /// <param name="toDeleteRecordIds">the old records to delete; only ids are used</param>
        void writeWorksetRecords(ICollection<WorksetPermissionRecord> toAddRecords, 
            ICollection<WorksetPermissionRecord> toUpdateRecords, 
            ICollection<WorksetPermissionId> toDeleteRecordIds);
    }
}
