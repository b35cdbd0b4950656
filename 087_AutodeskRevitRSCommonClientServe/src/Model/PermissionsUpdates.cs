/*
 * Bundles one set of permission changes: updated element and workset permission records, element
 * and workset ids found not to exist, a requests pack, a user table, newly added users and a flag
 * that everything was removed. PermissionsUpdates exposes these to the data contract serializer
 * through its private fields and also writes them in a hand-built binary form, where serialize and
 * deserialize must visit the sections in the same order with the same types.
 * CompressedPermissionsUpdates holds the same sections as byte arrays plus the flag; nothing here
 * converts between the two.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

#pragma warning disable 0618
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model", Name = "PermissionsUpdates")]
    public class PermissionsUpdates : ISerializableData
    {
        #region Constructors

        /// <summary>
        /// Every collection starts empty and the requests pack and user table are constructed, so a
        /// fresh instance can be serialized or deserialized at once.
        /// </summary>
        public PermissionsUpdates()
        {
            mUpdatedElementPermissionRecords = new List<PermissionRecord>();
            mNonexistentElementIds = new List<ElementPermissionId>();
            mUpdatedWorksetPermissionRecords = new List<PermissionRecord>();
            mNonexistentWorksetIds = new List<WorksetPermissionId>();
            mRequestsPack = new RequestsPack();
            mUserTable = new UserTable();
            mNewUsers = new List<UserName>();
        }

        /// <summary>
        /// Keeps the caller's collections by reference; the requests pack is not set here,
        /// mNewUsers starts empty and HasRemovedAll false.
        /// </summary>
        public PermissionsUpdates(
            ICollection<PermissionRecord> updatedElementPermissionRecords,
            ICollection<ElementPermissionId> nonexistentElementIds,
            ICollection<PermissionRecord> updatedWorksetPermissionRecords,
            ICollection<WorksetPermissionId> nonexistentWorksetIds,
            UserTable userTable
        )
        {
            mUpdatedElementPermissionRecords = updatedElementPermissionRecords;
            mNonexistentElementIds = nonexistentElementIds;
            mUpdatedWorksetPermissionRecords = updatedWorksetPermissionRecords;
            mNonexistentWorksetIds = nonexistentWorksetIds;
            mUserTable = userTable;
            mNewUsers = new List<UserName>();
        }

        #endregion

        #region Public Properties

        public ICollection<PermissionRecord> UpdatedElementPermissionRecords
        {
            get { return mUpdatedElementPermissionRecords; }
            set { mUpdatedElementPermissionRecords = value; }
        }

        /// <summary>
        /// Always reads as null and drops anything assigned; being virtual, a subclass can supply
        /// records, but serialize writes no section for them.
        /// </summary>
        public virtual ICollection<PermissionRecord> DeletedElementPermissionRecords
        {
            get { return null; }
            set { }
        }

        public ICollection<ElementPermissionId> NonexistentElementIds
        {
            get { return mNonexistentElementIds; }
            set { mNonexistentElementIds = value; }
        }

        public ICollection<PermissionRecord> UpdatedWorksetPermissionRecords
        {
            get { return mUpdatedWorksetPermissionRecords; }
            set { mUpdatedWorksetPermissionRecords = value; }
        }

        public ICollection<WorksetPermissionId> NonexistentWorksetElementIds
        {
            get { return mNonexistentWorksetIds; }
            set { mNonexistentWorksetIds = value; }
        }

        public RequestsPack RequestsPack
        {
            get { return mRequestsPack; }
            set { mRequestsPack = value; }
        }

        public UserTable UserTable
        {
            get { return mUserTable; }
            set { mUserTable = value; }
        }

        /// <summary>
        /// Unlike the other sections this is an IList, and the setter replaces the list reference
        /// without copying it.
        /// </summary>
        public IList<UserName> NewUsers
        {
            get { return mNewUsers; }
            set { mNewUsers = value; }
        }

        public bool HasRemovedAll
        {
            get { return mHasRemovedAll; }
            set { mHasRemovedAll = value; }
        }

        #endregion

        #region Serialize/deserrialize

        /// <summary>
        /// Layout: for each of the four record and id lists an Int32 count then its items, then the
        /// requests pack and user table in their own formats, then an Int32 count and the user
        /// names, and last one byte for the flag. With two updated element records and all else
        /// empty, the stream begins with the count 2, the two records, then three zero counts.
        /// </summary>
        public virtual void serialize(BinaryWriter writer)
        {
            writer.Write(mUpdatedElementPermissionRecords.Count);
            foreach (var elem in mUpdatedElementPermissionRecords)
            {
                elem.serialize(writer);
            }

            writer.Write(mNonexistentElementIds.Count);
            foreach (var elem in mNonexistentElementIds)
            {
                elem.serialize(writer);
            }

            writer.Write(mUpdatedWorksetPermissionRecords.Count);
            foreach (var elem in mUpdatedWorksetPermissionRecords)
            {
                elem.serialize(writer);
            }

            writer.Write(mNonexistentWorksetIds.Count);
            foreach (var elem in mNonexistentWorksetIds)
            {
                elem.serialize(writer);
            }

            mRequestsPack.serialize(writer);
            mUserTable.serialize(writer);

            writer.Write(mNewUsers.Count);
            foreach (var elem in mNewUsers)
            {
                elem.serialize(writer);
            }
            writer.Write(mHasRemovedAll);
        }

        public virtual void deserialize(BinaryReader reader)
        {
            // Clearing first makes the lists hold only what is read, not old content plus new;
            // Clear needs writable collections, so an array passed in through the constructor or a
            // setter throws NotSupportedException here.
            mUpdatedElementPermissionRecords.Clear();
            mNonexistentElementIds.Clear();
            mUpdatedWorksetPermissionRecords.Clear();
            mNonexistentWorksetIds.Clear();
            mNewUsers.Clear();

            // The count is used as read: zero or a negative count reads no items and moves on to
            // the next section.
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                // Each element record is pre-built with an empty ElementPermissionId and
                // ElementPermissionInfoExt so its deserialize fills those types; the workset
                // section below uses workset types, so the two sections cannot be swapped.
                PermissionRecord record = new PermissionRecord(new ElementPermissionId(), new ElementPermissionInfoExt());
                record.deserialize(reader);
                mUpdatedElementPermissionRecords.Add(record);
            }

            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                ElementPermissionId nonExistentElemId = new ElementPermissionId();
                nonExistentElemId.deserialize(reader);
                mNonexistentElementIds.Add(nonExistentElemId);
            }

            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                PermissionRecord record = new PermissionRecord(new WorksetPermissionId(), new WorksetPermissionInfo());
                record.deserialize(reader);
                mUpdatedWorksetPermissionRecords.Add(record);
            }

            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                WorksetPermissionId nonExistentWorksetId = new WorksetPermissionId();
                nonExistentWorksetId.deserialize(reader);
                mNonexistentWorksetIds.Add(nonExistentWorksetId);
            }

            // The requests pack and user table read into the existing instances, so whether
            // earlier content survives depends on their own deserialize.
            mRequestsPack.deserialize(reader);
            mUserTable.deserialize(reader);

            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                UserName userName = new UserName();
                userName.deserialize(reader);
                mNewUsers.Add(userName);
            }
            // Matches the one-byte writer.Write(bool) that ends serialize, so it has to stay the
            // last read.
            mHasRemovedAll = reader.ReadBoolean();
        }

        #endregion

        #region Private Members

        /// <summary>
        /// These Name values are the element names used by the data contract serializer and are
        /// unrelated to the binary layout above.
        /// </summary>
        [DataMemberAttribute(Name = "UpdatedElementPermissionRecords")]
        private ICollection<PermissionRecord> mUpdatedElementPermissionRecords;
        [DataMemberAttribute(Name = "NonexistentElementIds")]
        private ICollection<ElementPermissionId> mNonexistentElementIds;
        [DataMemberAttribute(Name = "UpdatedWorksetPermissionRecords")]
        private ICollection<PermissionRecord> mUpdatedWorksetPermissionRecords;
        [DataMemberAttribute(Name = "NonexistentWorksetIds")]
        private ICollection<WorksetPermissionId> mNonexistentWorksetIds;
        [DataMemberAttribute(Name = "RequestsPack")]
        private RequestsPack mRequestsPack;
        [DataMemberAttribute(Name = "UserTable")]
        private UserTable mUserTable;
        [DataMemberAttribute(Name = "NewUsers")]
        private IList<UserName> mNewUsers;
        [DataMemberAttribute(Name = "HasRemovedAll")]
        private bool mHasRemovedAll;

        #endregion
    }

    #region Permission Data Compact Format

    /// <summary>
    /// With no Name or Namespace given, the contract takes its name and namespace from the CLR
    /// type, and each unnamed member below is named after its field, so renaming a field changes
    /// the contract.
    /// </summary>
    [DataContractAttribute()]
    public class CompressedPermissionsUpdates
    {
        #region Constructors

        public CompressedPermissionsUpdates()
        {
        }

        #endregion

        #region Public Properties

        public byte[] UpdatedElementPermissionRecordsData
        {
            get { return mUpdatedElementPermissionRecordsData; }
            set { mUpdatedElementPermissionRecordsData = value; }
        }

        /// <summary>
        /// Same as DeletedElementPermissionRecords: always null, and assignments are dropped.
        /// </summary>
        public virtual byte[] DeletedElementPermissionRecordsData
        {
            get { return null; }
            set { }
        }

        public byte[] NonexistentElementIdsData
        {
            get { return mNonexistentElementIdsData; }
            set { mNonexistentElementIdsData = value; }
        }

        public byte[] UpdatedWorksetPermissionRecordsData
        {
            get { return mUpdatedWorksetPermissionRecordsData; }
            set { mUpdatedWorksetPermissionRecordsData = value; }
        }

        public byte[] NonexistentWorksetElementIdsData
        {
            get { return mNonexistentWorksetIdsData; }
            set { mNonexistentWorksetIdsData = value; }
        }

        public byte[] RequestsPackData
        {
            get { return mRequestsPackData; }
            set { mRequestsPackData = value; }
        }

        public byte[] UserTableData
        {
            get { return mUserTableData; }
            set { mUserTableData = value; }
        }

        public byte[] NewUsersData
        {
            get { return mNewUsersData; }
            set { mNewUsersData = value; }
        }

        public bool HasRemovedAll
        {
            get { return mHasRemovedAll; }
            set { mHasRemovedAll = value; }
        }

        #endregion

        #region Private Members
        // Note: the data member ordering must be consitent with other Permissions updates data

        [DataMemberAttribute()]
        private byte[] mUpdatedElementPermissionRecordsData;
        [DataMemberAttribute()]
        private byte[] mNonexistentElementIdsData;
        [DataMemberAttribute()]
        private byte[] mUpdatedWorksetPermissionRecordsData;
        [DataMemberAttribute()]
        private byte[] mNonexistentWorksetIdsData;
        [DataMemberAttribute()]
        private byte[] mRequestsPackData;
        [DataMemberAttribute()]
        private byte[] mUserTableData;
        [DataMemberAttribute()]
        private byte[] mNewUsersData;
        /// <summary>
        /// The flag travels as a plain bool, not as serialized bytes like the other members.
        /// </summary>
        [DataMemberAttribute()]
        private bool mHasRemovedAll;

        #endregion
    }

    #endregion
}
