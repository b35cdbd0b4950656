/*
 * Extends PermissionsUpdates so it carries whole deleted element permission records rather than
 * ids. The constructors hand the base an empty list of deleted element ids and keep the records in
 * their own data member field, which the overridden DeletedElementPermissionRecords exposes. The
 * binary form is the base form followed by an Int32 count and then each deleted record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.IO;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(Name = "PermissionsUpdatesExt", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsUpdatesExt : PermissionsUpdates, ISerializableData
    {
        public PermissionsUpdatesExt()
        {
            mDeletedPermissionRecords = new List<PermissionRecord>();
        }

        public PermissionsUpdatesExt(
            ICollection<PermissionRecord> updatedElementPermissionRecords,
            ICollection<PermissionRecord> deletedElementPermissionRecords,
            ICollection<PermissionRecord> updatedWorksetPermissionRecords,
            ICollection<WorksetPermissionId> nonexistentWorksetIds,
            UserTable userTable)
            : base(updatedElementPermissionRecords, new List<ElementPermissionId>(), updatedWorksetPermissionRecords, nonexistentWorksetIds, userTable)
        {
            // Kept by reference, not copied. Because deserialize later clears this collection and
            // adds to it, it must be mutable.
            mDeletedPermissionRecords = deletedElementPermissionRecords;
        }

        /// <summary>
        /// Works like the constructor above with an empty list of nonexistent workset ids, and then
        /// sets the inherited RequestsPack.
        /// </summary>
        public PermissionsUpdatesExt(
            ICollection<PermissionRecord> updatedElementPermissionRecords,
            ICollection<PermissionRecord> deletedElementPermissionRecords,
            ICollection<PermissionRecord> worksetPermissionRecords,
            UserTable userTable,
            RequestsPack requestsPack)
            : this(updatedElementPermissionRecords, deletedElementPermissionRecords,
                   worksetPermissionRecords, new List<WorksetPermissionId>(), userTable)
        {
            RequestsPack = requestsPack;
        }

        [DataMember(Name = "DeletedPermissionRecords")]
        private ICollection<PermissionRecord> mDeletedPermissionRecords;

        public override ICollection<PermissionRecord> DeletedElementPermissionRecords
        {
            get
            {
                return mDeletedPermissionRecords;
            }

            set
            {
                mDeletedPermissionRecords = value;
            }
        }

        public override void serialize(BinaryWriter writer)
        {
            base.serialize(writer);
            // The count goes first so deserialize knows how many records to read; an empty
            // collection writes only the count 0.
            writer.Write(mDeletedPermissionRecords.Count);
            foreach (PermissionRecord permRecord in mDeletedPermissionRecords)
            {
                permRecord.serialize(writer);
            }
        }

        public override void deserialize(BinaryReader reader)
        {
            // Cleared before reading so that records held earlier are not kept alongside the
            // decoded ones.
            mDeletedPermissionRecords.Clear();
            base.deserialize(reader);
            int count = reader.ReadInt32();
            for (int idx = 0; idx < count; ++idx)
            {
                // Each record starts from an empty id and an empty info object, which deserialize
                // then fills from the stream.
                PermissionRecord permRecord = new PermissionRecord(new ElementPermissionId(), new ElementPermissionInfoExt());
                permRecord.deserialize(reader);
                mDeletedPermissionRecords.Add(permRecord);
            }
        }
    }
}
