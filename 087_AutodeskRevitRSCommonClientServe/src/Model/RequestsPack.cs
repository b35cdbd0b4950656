/*
 * Holds a list of element permission requests together with a map from element permission ids to
 * readable element info. Packs can be merged with append, copied with Clone and emptied with
 * clear. For binary transfer, serialize writes a count-prefixed block for the requests and then
 * one for the map, and deserialize reads the same blocks in the same order. The two methods must
 * therefore change together. deserialize clears and refills the existing collections rather than
 * creating new ones, so it relies on the constructor or the setters having supplied non-null
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Model.RequestsPack class.
    /// This class defines some requests and their corresponding elements.
    /// </summary>
    [DataContract(Name = "RequestsPack", Namespace = DataContract.Model.GlobalConstants.DataContractNamespace)]
    [KnownType(typeof(ElementPermissionRequest))]
    [KnownType(typeof(ReadableElementInfo))]
    public class RequestsPack : ICloneable, ISerializableData
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public RequestsPack()
        {
            // Both collections are created here because clear, append, serialize and deserialize
            // call into them without null checks.
            mRequests = new ElementPermissionRequestList();
            mReadableElementInfoMap = new ReadableElementInfoMap();
        }

        [DataMember(Name = "Requests")]
        private ElementPermissionRequestList mRequests;

        [DataMember(Name = "ReadableElementInfoMap")]
        private ReadableElementInfoMap mReadableElementInfoMap;

        /// <summary>
        /// Requests
        /// </summary>
        public ElementPermissionRequestList Requests
        {
            get { return mRequests; }
            // The setter stores the given list reference itself, so the caller and this pack then
            // share it.
            set { mRequests = value; }
        }

        /// <summary>
        /// element information map
        /// </summary>
        public ReadableElementInfoMap ReadableElementInfoMap
        {
            get { return mReadableElementInfoMap; }
            set { mReadableElementInfoMap = value; }
        }

        /// <summary>
        /// append another pack to this one
        /// </summary>
        /// <param name="requestsPackToAppend"></param>
        public void append(RequestsPack requestsPackToAppend)
        {
            // append requests
            foreach (ElementPermissionRequest item in requestsPackToAppend.Requests)
            {
                // A request is added only when the list does not already hold it, and what is
                // added is a separate object built by Clone rather than the incoming instance.
                if (!this.Requests.Contains(item))
                {
                    this.Requests.Add(item.Clone() as ElementPermissionRequest);
                }
            }

            // append readable element information
            foreach (ElementPermissionId item in requestsPackToAppend.ReadableElementInfoMap.Keys)
            {
                // When a key already exists, this pack keeps its own value and the incoming value
                // is dropped, not merged; new entries get cloned keys and values.
                if (!this.ReadableElementInfoMap.ContainsKey(item))
                {
                    this.ReadableElementInfoMap.Add(item.Clone() as ElementPermissionId, requestsPackToAppend.ReadableElementInfoMap[item].Clone() as ReadableElementInfo);
                }
            }
        }

        /// <summary>
        /// clear the pack
        /// </summary>
        public void clear()
        {
            // The collections are emptied in place, so anyone holding them through the getters
            // sees them empty too.
            this.Requests.Clear();
            this.ReadableElementInfoMap.Clear();
        }

        #region interfaces from ICloneable

        /// <summary>
        /// clone method
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // How deep the copy goes depends on the Clone methods of the two collection types.
            RequestsPack up = new RequestsPack();
            up.Requests = this.Requests.Clone() as ElementPermissionRequestList;
            up.ReadableElementInfoMap = this.ReadableElementInfoMap.Clone() as ReadableElementInfoMap;
            return up;
        }
        #endregion

        #region from ISerializableData

        /// <summary>
        /// serialize to the writer
        /// </summary>
        /// <param name="writer"></param>
        public void serialize(BinaryWriter writer)
        {
            // serialize requests
            writer.Write(mRequests.Count);
            // Layout: an Int32 count and then each request in list order. For example, two
            // requests and one map entry give count 2, request, request, count 1, key, value.
            foreach (ElementPermissionRequest item in mRequests)
            {
                item.serialize(writer);
            }

            // serialize readable element information
            writer.Write(mReadableElementInfoMap.Count);
            // Each map entry is written as its key followed directly by its value, with no
            // separator, so the reader must know both layouts.
            foreach (KeyValuePair<ElementPermissionId, ReadableElementInfo> eleInfo in mReadableElementInfoMap)
            {
                eleInfo.Key.serialize(writer);
                eleInfo.Value.serialize(writer);
            }
        }

        /// <summary>
        /// deserialize from the reader
        /// </summary>
        /// <param name="reader"></param>
        public void deserialize(BinaryReader reader)
        {
            // clear
            mRequests.Clear();
            // Clearing first makes deserialize replace the pack's contents instead of appending to
            // them.
            mReadableElementInfoMap.Clear();

            // deserialize requests
            int count = reader.ReadInt32();
            // The count comes straight from the stream: zero reads no requests, and a negative
            // value skips the loop entirely.
            for (int i = 0; i < count; i++)
            {
                // A fresh request is created each time because the list keeps the reference that
                // is added.
                ElementPermissionRequest item = new ElementPermissionRequest();
                item.deserialize(reader);
                mRequests.Add(item);
            }

            // deserialize element info map
            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                ElementPermissionId key = new ElementPermissionId();
                ReadableElementInfo value = new ReadableElementInfo();
                // The key is read before the value, mirroring the order that serialize writes them
                // in.
                key.deserialize(reader);
                value.deserialize(reader);
                mReadableElementInfoMap.Add(key, value);
            }
        }
        #endregion
    }
}
