using System.Collections.Generic;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
    /// <summary>
    /// This interface defines the basic operations for handling the permission record storage
    /// </summary>
    public interface IWorksetPermissionSource : IPermissionSource
    {
        /// <summary>
        /// Read all the records in the cache data source
        /// </summary>
        /// <param name="readPermRecords">put all the read permission records in this container</param>
        /// <returns>the total number of all the permission records</returns>
        int readAll(ICollection<PermissionRecord> readPermRecords);
        
        /// <summary>
        /// Read the record which has the specified id from the cache data source
        /// </summary>
        PermissionRecord readRecord(WorksetPermissionId toReadId);

        /// <summary>
        /// Read the records which have the specified ids from the cache data source
        /// </summary>
        /// <param name="toReadIds">all the ids of the records to read</param>
        /// <param name="readPermRecords">put all the read permission records in this container</param>
        /// <param name="unReadIds">put all the unread ids in this container</param>
        /// <returns>the total number of the records read</returns>
        int readRecords(ICollection<WorksetPermissionId> toReadIds, ICollection<PermissionRecord> readPermRecords, ICollection<WorksetPermissionId> unReadIds);

        /// <summary>
        /// Write the records to the cache data source
        /// </summary>
        /// <param name="toWritePermRecords">write the input records to the cache data source</param>
        void writeRecords(ICollection<PermissionRecord> toWritePermRecords);

        /// <summary>
        /// Write all the permission records to the permission source
        /// </summary>
        void writeAllRecords(ICollection<PermissionRecord> toWritePermRecords);
        /// <summary>
        /// Delete all the records in the cache data source with the specified ids
        /// </summary>
        void deleteRecords(ICollection<WorksetPermissionId> toDeleteIds);
    }
}
