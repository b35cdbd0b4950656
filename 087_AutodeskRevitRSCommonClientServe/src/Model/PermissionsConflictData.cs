using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Client/Server data contract for permissions updates.
    /// </summary>
    [DataContract(Name = "PermissionsUpdateData", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsUpdateData : ISerializableData
    {
        /// <summary>
        /// Constructs a PermissionsUpdateData object.
        /// </summary>
        /// <param name="updatedWorksets"></param>
        /// <param name="updatedElementPermissionsData"></param>
        /// <param name="relinquishedElementIds"></param>
        /// <param name="newUserTable"></param>
        /// <param name="requestsPack"></param>
        /// <param name="latestPermTransactionId"></param>
        public PermissionsUpdateData(ICollection<PermissionRecord> updatedWorksets, 
                                     ICollection<PermissionRecord> updatedElementPermissionsData, 
                                     ISet<ElementPermissionId> relinquishedElementIds, 
                                     UserTable newUserTable, 
                                     RequestsPack requestsPack,
                                     PermissionsTransactionId latestPermTransactionId)
        {
            // The collections are stored as given, not copied, so later changes by the caller show
            // up here and in what serialize writes.
            UpdatedWorksets = updatedWorksets;
            UpdatedElementPermissionsData = updatedElementPermissionsData;
            UserTable = newUserTable;
            RequestsPack = requestsPack;
            RelinquishedElementIds = relinquishedElementIds;
            PermissionsTransactionId = latestPermTransactionId;
        }

        /// <summary>
        /// Constructs an empty PermissionsUpdateData object.
        /// </summary>
        public PermissionsUpdateData()
        {
            // The parameterless constructor pre-fills every member because deserialize fills these
            // instances in place and never replaces them; a null member would fail there.
            UpdatedWorksets = new List<PermissionRecord>();
            UpdatedElementPermissionsData = new List<PermissionRecord>();
            RelinquishedElementIds = new List<ElementPermissionId>();

            UserTable = new UserTable();
            RequestsPack = new RequestsPack();
            PermissionsTransactionId = new PermissionsTransactionId();
        }

        #region Members
        /// <summary>
        /// The workset-level user element permissions to update.
        /// </summary>
        [DataMember(Name="UpdatedWorksets")]
        public ICollection<PermissionRecord> UpdatedWorksets { get; private set; }

        /// <summary>
        /// The permissions data for updated elements.
        /// </summary>
        [DataMember(Name = "UpdatedElementPermissionsData")]
        public ICollection<PermissionRecord> UpdatedElementPermissionsData { get; private set; }

        /// <summary>
        /// List of elements relinquished for the user.
        /// </summary>
        [DataMember(Name="RelinquishedElementIds")]
        public ICollection<ElementPermissionId> RelinquishedElementIds { get; private set; }

        /// <summary>
        /// The user table.
        /// </summary>
        [DataMember(Name = "UserTable")]
        public UserTable UserTable { get; private set; }

        /// <summary>
        /// The requests pack, containing permission requests for this user, and
        /// optionally obsolete requests.
        /// </summary>
        [DataMember(Name = "RequestsPack")]
        public RequestsPack RequestsPack { get; private set; }

        /// <summary>
        /// The latest known permissions transaction id in the permissions ledger.
        /// </summary>
        [DataMember(Name="PermissionsTransactionId")]
        public PermissionsTransactionId PermissionsTransactionId { get; private set; }
        
        #endregion

        #region ISerializableData Members

        /// <summary>
        /// Serialize this data into a binary stream.
        /// </summary>
        /// <param name="writer">The writer to write this object into.</param>
        public virtual void serialize(BinaryWriter writer)
        {
            // Wire order is element records, workset records, relinquished ids, requests pack,
            // user table, transaction id. It differs from the constructor's parameter order, and
            // deserialize must read in exactly this order.
            writer.Write(UpdatedElementPermissionsData.Count);
            foreach (PermissionRecord permRecord in UpdatedElementPermissionsData)
            {
                permRecord.serialize(writer);
            }
            writer.Write(UpdatedWorksets.Count);
            foreach (PermissionRecord permRecord in UpdatedWorksets)
            {
                permRecord.serialize(writer);
            }
            writer.Write(RelinquishedElementIds.Count);
            foreach (ElementPermissionId elemPermId in RelinquishedElementIds)
            {
                elemPermId.serialize(writer);
            }
            RequestsPack.serialize(writer);
            UserTable.serialize(writer);
            PermissionsTransactionId.serialize(writer);
        }

        /// <summary>
        /// Deserialize this data from a binary stream.
        /// </summary>
        /// <param name="reader">The reader to initialize this object from.</param>
        public virtual void deserialize(BinaryReader reader)
        {
            // Clearing first lets the same instance be deserialized again without keeping entries
            // from an earlier read.
            UpdatedElementPermissionsData.Clear();
            UpdatedWorksets.Clear();
            RelinquishedElementIds.Clear();

            int count = reader.ReadInt32();
            for (int i = 0; i < count; ++i)
            {
                // The element list is read with element-typed id and info templates, and the
                // workset list below with workset-typed ones; each record then reads its fields
                // into those templates.
                PermissionRecord permRecord = new PermissionRecord(new ElementPermissionId(), new ElementPermissionInfoExt());
                permRecord.deserialize(reader);
                UpdatedElementPermissionsData.Add(permRecord);
            }
            count = reader.ReadInt32();
            for (int i = 0; i < count; ++i)
            {
                PermissionRecord permRecord = new PermissionRecord(new WorksetPermissionId(), new WorksetPermissionInfo());
                permRecord.deserialize(reader);
                UpdatedWorksets.Add(permRecord);
            }
            count = reader.ReadInt32();
            for (int i = 0; i < count; ++i)
            {
                ElementPermissionId elemPermId = new ElementPermissionId();
                elemPermId.deserialize(reader);
                RelinquishedElementIds.Add(elemPermId);
            }
            // These members are read into the existing instances, so they must not be null when
            // deserialize is called.
            RequestsPack.deserialize(reader);
            UserTable.deserialize(reader);
            PermissionsTransactionId.deserialize(reader);
        }
        #endregion
    }

    /// <summary>
    /// THis permission update is only intended to be used when requests were cancelled, and there are no updated elements
    /// </summary>
    [DataContract(Name = "PermissionsRequestsUpdateData", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsRequestsUpdateData : PermissionsUpdateData
    {
        /// <summary>
        /// Constructs a PermissionsRequestsUpdateData object.
        /// </summary>
        /// <param name="obsoletedRequests"></param>
        /// <param name="updatedElementPermissionsData"></param>
        /// <param name="newUserTable"></param>
        /// <param name="requestsPack"></param>
        /// <param name="latestPermTransactionId"></param>
        public PermissionsRequestsUpdateData(ICollection<PermissionRequestId> obsoletedRequests,
                                             ICollection<PermissionRecord> updatedElementPermissionsData,
                                             UserTable newUserTable,
                                             RequestsPack requestsPack,
                                             PermissionsTransactionId latestPermTransactionId)
            : base(new List<PermissionRecord>(), updatedElementPermissionsData, new HashSet<ElementPermissionId>(), newUserTable, requestsPack, latestPermTransactionId)
        {
            // Workset updates and relinquished ids are always passed in empty; only element
            // updates, user table, requests pack and transaction id come from the caller.
            ObsoleteRequestIds = obsoletedRequests;
        }

        /// <summary>
        /// Constructs an empty PermissionsRequestsUpdateData object.
        /// </summary>
        public PermissionsRequestsUpdateData()
        {
            ObsoleteRequestIds = new List<PermissionRequestId>();
        }

        /// <summary>
        /// Serialize this data into a binary stream.
        /// </summary>
        /// <param name="writer">The writer to write this object into.</param>
        public override void serialize(BinaryWriter writer)
        {
            // The obsolete request ids follow the whole base payload, so a reader must read the
            // base fields first.
            base.serialize(writer);
            writer.Write(ObsoleteRequestIds.Count);
            foreach (PermissionRequestId id in ObsoleteRequestIds)
            {
                id.serialize(writer);
            }
        }

        /// <summary>
        /// Deserialize this data from a binary stream.
        /// </summary>
        /// <param name="reader">The reader to initialize this object from.</param>
        public override void deserialize(BinaryReader reader)
        {
            // Cleared before the base read so a repeated deserialize starts from an empty list.
            ObsoleteRequestIds.Clear();
            base.deserialize(reader);
            int count = reader.ReadInt32();
            for (int i = 0; i < count; ++i)
            {
                PermissionRequestId id = new PermissionRequestId();
                id.deserialize(reader);
                ObsoleteRequestIds.Add(id);
            }
        }

        /// <summary>
        /// Obsolete request ids
        /// </summary>
        [DataMember(Name = "ObsoleteRequestIds")]
        public ICollection<PermissionRequestId> ObsoleteRequestIds { get; private set; }
    }
}
