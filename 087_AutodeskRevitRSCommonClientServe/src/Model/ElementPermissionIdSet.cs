/*
 * Holds ElementPermissionIds in sorted order and round-trips them through a binary stream as an
 * Int32 count followed by each id in ascending order. deserialize rebuilds the set from that same
 * layout and leaves it empty if reading fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// A sorted set of ElementPermissionIds
    /// </summary>
    [CollectionDataContract(Name = "ElementPermissionIdSet", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ElementPermissionIdSet : SortedSet<ElementPermissionId>, ISerializableData
    {
        public ElementPermissionIdSet() : base() { }

        /// <summary>
        /// Each id goes through Add, which throws on a duplicate key, so the input must hold
        /// distinct ids.
        /// </summary>
        public ElementPermissionIdSet(IEnumerable<ElementPermissionId> ids)
        {
            foreach (ElementPermissionId id in ids)
                Add(id);
        }

        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder(String.Format("ElementPermissionIdSet (Count={0}) (", Count));
            foreach (ElementPermissionId id in this)
            {
                stringBuilder.Append(id.ToString()).Append(", ");
            }

            // Only a non-empty set has a trailing ", " to cut; an empty set prints
            // "ElementPermissionIdSet (Count=0) ()".
            if (Count > 0)
            {
                stringBuilder.Remove(stringBuilder.Length-2, 2);
            }

            return stringBuilder.Append(")").ToString();
        }

        #region serialization implementations

        public void serialize(BinaryWriter writer)
        {
            // The count comes first so deserialize knows how many ids follow. With two ids, the
            // stream holds 2 and then both ids in sorted order.
            int count = Count;
            writer.Write(count);

            foreach (var elemId in this)
            {
                elemId.serialize(writer);
            }
        }

        public void deserialize(BinaryReader reader)
        {
            // Clearing first keeps the ids read from being merged with earlier contents.
            Clear();

            try
            {
                int count = reader.ReadInt32();
                for (int ii = 0; ii < count; ii++)
                {
                    var permId = new ElementPermissionId();
                    permId.deserialize(reader);
                    Add(permId);
                }
            }
            catch (Exception)
            {
                // If the stream runs short or repeats an id, the partly read ids are dropped
                // before the original exception is rethrown.
                Clear();
                throw;
            }
        }

        #endregion
    }
}
