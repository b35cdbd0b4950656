using System.Collections.Generic;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
    /// <summary>
    /// This interface defines the basic operations for handling the permission data storage
    /// </summary>
    public interface IPermissionDataSource:IPermissionSource 
    {
        /// <summary>
        /// Reads all the records (element/workset/erasure) in the synchronized cache file
        /// </summary>
        /// <param name="addedElementPermissionRecords">put all the added element permission records in this container</param>
        /// <param name="updatedElementPermissionRecords">put all the updated element permission records in this container</param>
        /// <param name="deletedElementPermissionRecords">put all the deleted element permission records in this container</param>
        /// <param name="erasedElementPermissionIds">put all the erased element permission ids in this container</param>
        void readAllElementPermissionRecords(ICollection<ElementPermissionRecord> addedElementPermissionRecords
            , ICollection<ElementPermissionRecord> updatedElementPermissionRecords
            , ICollection<ElementPermissionRecord> deletedElementPermissionRecords
            , ICollection<ElementPermissionId> erasedElementPermissionIds);

        /// <summary>
        /// Reads all the records (element/workset/erasure) in the synchronized cache file
        /// </summary>
        /// <param name="addedWorksetPermissionRecords">put all the added workset permission records in this container</param>
        /// <param name="updatedWorksetPermissionRecords">put all the updated workset permission records in this container</param>
        /// <param name="deletedWorksetPermissionRecords">put all the deleted workset permission records in this container</param>
        /// <param name="erasedWorksetPermissionIds">put all the erased workset permission ids in this container</param>
        void readAllWorksetPermissionRecords(ICollection<WorksetPermissionRecord> addedWorksetPermissionRecords
            , ICollection<WorksetPermissionRecord> updatedWorksetPermissionRecords
            , ICollection<WorksetPermissionRecord> deletedWorksetPermissionRecords
            , ICollection<WorksetPermissionId> erasedWorksetPermissionIds);

        /// <summary>
        /// Reads all the user names/types in the synchronized cache file
        /// </summary>
        /// <param name="userTable">put all the user table in this container</param>
        void readAllUsers(out UserTable userTable);
    }
}
