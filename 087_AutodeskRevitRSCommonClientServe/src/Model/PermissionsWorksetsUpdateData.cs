/*
 * Extends PermissionsUpdateData with two collections of workset ids, ContentionWorksetIds and
 * PollutedWorksetIds, and appends them to the base binary form. The serialize and deserialize
 * methods must stay in step: base fields first, then an Int32 count and the contention ids, then
 * an Int32 count and the polluted ids. deserialize clears the existing collections and refills
 * them in place instead of replacing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
using System.IO;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(Name = "PermissionsWorksetsUpdateData",
                  Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsWorksetsUpdateData : PermissionsUpdateData
    {
        /// <summary>
        /// The two sets are kept as given, and the base receives a fresh empty HashSet for its
        /// element permission id argument.
        /// </summary>
        public PermissionsWorksetsUpdateData(ISet<WorksetPermissionId> contentionWorksetIds,
                                             ISet<WorksetPermissionId> pollutedWorksetIds,
                                             ICollection<PermissionRecord> updatedWorksets,
                                             ICollection<PermissionRecord> updatedElementPermissionsData,
                                             UserTable newUserTable,
                                             RequestsPack requestsPack,
                                             PermissionsTransactionId latestPermTransactionId) :
                                             base(updatedWorksets,
                                             updatedElementPermissionsData,
                                             new HashSet<ElementPermissionId>(),
                                             newUserTable,
                                             requestsPack,
                                             latestPermTransactionId)
        {
            ContentionWorksetIds = contentionWorksetIds;
            PollutedWorksetIds = pollutedWorksetIds;
        }

        /// <summary>
        /// The default instance starts with empty lists, so deserialize has mutable collections to
        /// clear and fill.
        /// </summary>
        public PermissionsWorksetsUpdateData()
        {
            ContentionWorksetIds = new List<WorksetPermissionId>();
            PollutedWorksetIds = new List<WorksetPermissionId>();
        }

        /// <summary>
        /// The setter is private, so the collection chosen at construction stays for the object's
        /// life. deserialize adds to that same instance, so it must accept Clear and Add.
        /// </summary>
        [DataMember(Name = "ContentionWorksetIds")]
        public ICollection<WorksetPermissionId> ContentionWorksetIds
        {
            get;
            private set;
        }
        [DataMember(Name = "PollutedWorksetIds")]
        public ICollection<WorksetPermissionId> PollutedWorksetIds
        {
            get;
            private set;
        }

        override public void serialize(BinaryWriter writer)
        {
            base.serialize(writer);
            // For example, two contention ids and no polluted ids write the count 2, then the two
            // ids, then the count 0.
            writer.Write(ContentionWorksetIds.Count);
            foreach (WorksetPermissionId worksetId in ContentionWorksetIds)
            {
                worksetId.serialize(writer);
            }
            writer.Write(PollutedWorksetIds.Count);
            foreach (WorksetPermissionId worksetId in PollutedWorksetIds)
            {
                worksetId.serialize(writer);
            }
        }

        override public void deserialize(BinaryReader reader)
        {
            // Both are cleared before the base read, so a reused instance ends up holding only
            // what the stream contains.
            ContentionWorksetIds.Clear();
            PollutedWorksetIds.Clear();
            base.deserialize(reader);
            int count = reader.ReadInt32();
            for (int idx = 0; idx < count; ++idx)
            {
                WorksetPermissionId worksetId = new WorksetPermissionId();
                worksetId.deserialize(reader);
                ContentionWorksetIds.Add(worksetId);
            }
            count = reader.ReadInt32();
            for (int idx = 0; idx < count; ++idx)
            {
                WorksetPermissionId worksetId = new WorksetPermissionId();
                worksetId.deserialize(reader);
                PollutedWorksetIds.Add(worksetId);
            }
        }
    }
}
