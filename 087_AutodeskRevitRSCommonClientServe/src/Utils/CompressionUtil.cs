/*
 * Turns permission-related model objects into gzip-compressed byte arrays and back, and also gzips
 * or un-gzips whole files. Each compress method stacks a BinaryWriter on a GZipStream over a
 * MemoryStream, lets the objects serialize themselves, and returns the bytes. Each decompress
 * method stacks the matching reader and fills blank objects through their deserialize methods.
 * Collections carry no item count, so readers stop at the end of the stream, while a RequestsPack
 * is prefixed with two counts. compressPermissionsUpdates and decompressPermissionsUpdates apply
 * these methods field by field, and both ends must agree on ENCODING and on the object types and
 * format version used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Compression;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Utils
{
    public static class CompressionUtil
    {
        // Define a common encoding used by serialize/deserialize and "compress" methods.
        // Currently, we use Unicode to support multi-byte characters appearing often in non-Western languages.
        public static System.Text.Encoding ENCODING = Encoding.Unicode;

        /// <summary>
        /// Returns null for a null table, so null survives a round trip through
        /// decompressUserTable. Otherwise it returns the gzip bytes of the table's own serialize
        /// output.
        /// </summary>
        public static byte[] compressUserTable(UserTable userTable)
        {
            if (userTable == null)
            {
                return null;
            }
            byte[] compressedUserTableData = null;
            using (System.IO.MemoryStream compressedUserTableStream = new System.IO.MemoryStream())
            {
                using (GZipStream gzipStream = new GZipStream(compressedUserTableStream, CompressionMode.Compress))
                {
                    using (System.IO.BinaryWriter compressedUserTableStreamWriter = new System.IO.BinaryWriter(gzipStream, ENCODING))
                    {
                        userTable.serialize(compressedUserTableStreamWriter);
                        // Closing the writer also closes the GZipStream, which writes the
                        // remaining compressed data and the gzip trailer into the memory stream;
                        // reading the array before this point would give incomplete gzip data.
                        // MemoryStream.ToArray still works after the stream is closed, and the
                        // enclosing using blocks then dispose streams that are already closed,
                        // which does nothing.
                        compressedUserTableStreamWriter.Close();
                        compressedUserTableData = compressedUserTableStream.ToArray();
                    }
                }
            }
            return compressedUserTableData;
        }

        /// <summary>
        /// Writes the names back to back with no count or separators, so decompressUserNameList can
        /// only find the end by running out of bytes. An empty list still yields a small non-null
        /// gzip stream that reads back as an empty list, unlike null input, which yields null.
        /// </summary>
        public static byte[] compressUserNameList(IList<UserName> usernames)
        {
            if (usernames == null)
            {
                return null;
            }
            byte[] compressedUserNameListData = null;
            using (System.IO.MemoryStream compressedUserNameListStream = new System.IO.MemoryStream())
            {
                using (GZipStream gzipStream = new GZipStream(compressedUserNameListStream, CompressionMode.Compress))
                {
                    using (System.IO.BinaryWriter compressedUserNameListStreamWriter = new System.IO.BinaryWriter(gzipStream, ENCODING))
                    {
                        for (int ii = 0; ii < usernames.Count; ++ii)
                        {
                            usernames[ii].serialize(compressedUserNameListStreamWriter);
                        }
                        compressedUserNameListStreamWriter.Close();
                        compressedUserNameListData = compressedUserNameListStream.ToArray();
                    }
                }
            }
            return compressedUserNameListData;
        }

        /// <summary>
        /// Writes each id through InvariantElementId.serialize, original id first and then base
        /// data, with no count. decompressInvariantElementIdCollection reads them back.
        /// </summary>
        public static byte[] compressInvalidElementIdCollection(ICollection<InvariantElementId> invariantElementIds)
        {
            if (invariantElementIds == null)
            {
                return null;
            }
            byte[] compressedInvariantElementIdsData = null;
            using (System.IO.MemoryStream compressedInvariantElementIdsStream = new System.IO.MemoryStream())
            {
                using (GZipStream gzipStream = new GZipStream(compressedInvariantElementIdsStream, CompressionMode.Compress))
                {
                    using (System.IO.BinaryWriter compressedInvariantElementIdsStreamWriter = new System.IO.BinaryWriter(gzipStream, ENCODING))
                    {
                        foreach (InvariantElementId invariantElementId in invariantElementIds)
                        {
                            invariantElementId.serialize(compressedInvariantElementIdsStreamWriter);
                        }
                        compressedInvariantElementIdsStreamWriter.Close();
                        compressedInvariantElementIdsData = compressedInvariantElementIdsStream.ToArray();
                    }
                }
            }
            return compressedInvariantElementIdsData;
        }

        /// <summary>
        /// Same layout as the invariant id collection: each WorksetElementId serializes itself in
        /// enumeration order, with nothing written between items.
        /// </summary>
        public static byte[] compressWorksetElementIdCollection(ICollection<WorksetElementId> worksetElementIds)
        {
            if (worksetElementIds == null)
            {
                return null;
            }
            byte[] compressedWorksetElementIdsData = null;
            using (System.IO.MemoryStream compressedWorksetElementIdsStream = new System.IO.MemoryStream())
            {
                using (GZipStream gzipStream = new GZipStream(compressedWorksetElementIdsStream, CompressionMode.Compress))
                {
                    using (System.IO.BinaryWriter compressedWorksetElementIdsStreamWriter = new System.IO.BinaryWriter(gzipStream, ENCODING))
                    {
                        foreach (WorksetElementId worksetElementId in worksetElementIds)
                        {
                            worksetElementId.serialize(compressedWorksetElementIdsStreamWriter);
                        }
                        compressedWorksetElementIdsStreamWriter.Close();
                        compressedWorksetElementIdsData = compressedWorksetElementIdsStream.ToArray();
                    }
                }
            }
            return compressedWorksetElementIdsData;
        }

        /// <summary>
        /// Snapshots are written in enumeration order, and decompressKingElementSnapshotCollection
        /// rebuilds them from blank snapshots.
        /// </summary>
        public static byte[] compressKingElementSnapshotCollection(ICollection<KingElementSnapshot> kingElementSnapshots)
        {
            if (kingElementSnapshots == null)
            {
                return null;
            }
            byte[] compressedKingElementSnapshotsData = null;
            using (System.IO.MemoryStream compressedKingElementSnapshotsStream = new System.IO.MemoryStream())
            {
                using (GZipStream gzipStream = new GZipStream(compressedKingElementSnapshotsStream, CompressionMode.Compress))
                {
                    using (System.IO.BinaryWriter compressedKingElementSnapshotsStreamWriter = new System.IO.BinaryWriter(gzipStream, ENCODING))
                    {
                        foreach (KingElementSnapshot kingElementSnapshot in kingElementSnapshots)
                        {
                            kingElementSnapshot.serialize(compressedKingElementSnapshotsStreamWriter);
                        }
                        compressedKingElementSnapshotsStreamWriter.Close();
                        compressedKingElementSnapshotsData = compressedKingElementSnapshotsStream.ToArray();
                    }
                }
            }
            return compressedKingElementSnapshotsData;
        }

        /// <summary>
        /// Serves both element and workset permission records. Each record serializes its own id
        /// and info, so the bytes depend on the runtime types of those parts. The two kinds differ
        /// only when read back, where the caller must pick the matching decompress method and, for
        /// element records, the format version.
        /// </summary>
        static private byte[] compressPermissionRecordCollection(ICollection<PermissionRecord> permissionRecords)
        {
            if (permissionRecords == null)
            {
                return null;
            }
            byte[] compressedPermissionRecordsData = null;
            using (System.IO.MemoryStream compressedPermissionRecordsStream = new System.IO.MemoryStream())
            {
                using (GZipStream gzipStream = new GZipStream(compressedPermissionRecordsStream, CompressionMode.Compress))
                {
                    using (System.IO.BinaryWriter compressedPermissionRecordsStreamWriter = new System.IO.BinaryWriter(gzipStream, ENCODING))
                    {
                        foreach (PermissionRecord permisionRecord in permissionRecords)
                        {
                            permisionRecord.serialize(compressedPermissionRecordsStreamWriter);
                        }
                        compressedPermissionRecordsStreamWriter.Close();
                        compressedPermissionRecordsData = compressedPermissionRecordsStream.ToArray();
                    }
                }
            }
            return compressedPermissionRecordsData;
        }
        
        /// <summary>
        /// Produces the same bytes as the workset variant. Read the result back with
        /// decompressElementPermissionRecordCollection.
        /// </summary>
        public static byte[] compressElementPermissionRecordCollection(ICollection<PermissionRecord> elemPermissionRecords)
        {
            return compressPermissionRecordCollection(elemPermissionRecords);
        }
        
        /// <summary>
        /// Read the result back with decompressWorksetPermissionRecordCollection, which always
        /// expects WorksetElementId and WorksetPermissionInfo parts.
        /// </summary>
        public static byte[] compressWorksetPermissionRecordCollection(ICollection<PermissionRecord> worksetPermissionRecords)
        {
            return compressPermissionRecordCollection(worksetPermissionRecords);
        }
        
        /// <summary>
        /// Writes a single request with no framing, and decompressElementPermissionRequest reads
        /// exactly one.
        /// </summary>
        public static byte[] compressElementPermissionRequest(ElementPermissionRequest elemPermRequest)
        {
            if (elemPermRequest == null)
            {
                return null;
            }
            byte[] compressedElemPermRequestData = null;
            using (System.IO.MemoryStream compressedElemPermRequestStream = new System.IO.MemoryStream())
            {
                using (GZipStream gzipStream = new GZipStream(compressedElemPermRequestStream, CompressionMode.Compress))
                {
                    using (System.IO.BinaryWriter compressedElemPermRequestStreamWriter = new System.IO.BinaryWriter(gzipStream, ENCODING))
                    {
                        elemPermRequest.serialize(compressedElemPermRequestStreamWriter);
                        compressedElemPermRequestStreamWriter.Close();
                        compressedElemPermRequestData = compressedElemPermRequestStream.ToArray();
                    }
                }
            }
            return compressedElemPermRequestData;
        }
        
        public static byte[] compressRequestsPack(RequestsPack requestsPack)
        {
            if (requestsPack == null)
            {
                return null;
            }
            byte[] compressedRequestsPackData = null;
            using (System.IO.MemoryStream compressedRequestsPackStream = new System.IO.MemoryStream())
            {
                using (GZipStream gzipStream = new GZipStream(compressedRequestsPackStream, CompressionMode.Compress))
                {
                    using (System.IO.BinaryWriter compressedRequestsPackStreamWriter = new System.IO.BinaryWriter(gzipStream, ENCODING))
                    {
                        // Unlike the collection methods, this writes a header of two Int32 counts,
                        // requests first and readable ids second. It then writes every request,
                        // then each readable id followed by its ReadableElementInfo. For example,
                        // 2 requests and 1 readable id give int 2, int 1, request, request, id,
                        // info, and decompressRequestsPack reads in this same order and checks
                        // both counts.
                        int requestsCount = requestsPack.Requests.Count;
                        int readableElementIdsCount = requestsPack.ReadableElementInfoMap.Keys.Count;
                        compressedRequestsPackStreamWriter.Write(requestsCount);
                        compressedRequestsPackStreamWriter.Write(readableElementIdsCount);
                        foreach (ElementPermissionRequest request in requestsPack.Requests)
                        {
                            request.serialize(compressedRequestsPackStreamWriter);
                        }
                        foreach (InvariantElementId readableElementId in requestsPack.ReadableElementInfoMap.Keys)
                        {
                            readableElementId.serialize(compressedRequestsPackStreamWriter);
                            // Each info is looked up by its key during the same enumeration, so
                            // every id and its info stay adjacent in the stream.
                            requestsPack.ReadableElementInfoMap[readableElementId].serialize(compressedRequestsPackStreamWriter);
                        }
                        compressedRequestsPackStreamWriter.Close();
                        compressedRequestsPackData = compressedRequestsPackStream.ToArray();
                    }
                }
            }
            return compressedRequestsPackData;
        }

        /// <summary>
        /// Picks the Ext container when the input is a PermissionsUpdatesExt, then compresses each
        /// field on its own. A null field becomes null data rather than an empty stream, and
        /// HasRemovedAll is copied without compression. The reading side picks its result type from
        /// a version argument, not from this container type.
        /// </summary>
        public static CompressedPermissionsUpdates compressPermissionsUpdates(PermissionsUpdates permsUpdates)
        {
            if (permsUpdates == null)
            {
                return null;
            }
            CompressedPermissionsUpdates compressedPermsUpdates;
            if (permsUpdates is PermissionsUpdatesExt)
            {
                compressedPermsUpdates = new CompressedPermissionsUpdatesExt();
            }
            else
            {
                compressedPermsUpdates = new CompressedPermissionsUpdates();
            }
            compressedPermsUpdates.UpdatedElementPermissionRecordsData = compressElementPermissionRecordCollection(permsUpdates.UpdatedElementPermissionRecords);
            compressedPermsUpdates.DeletedElementPermissionRecordsData = compressElementPermissionRecordCollection(permsUpdates.DeletedElementPermissionRecords);
            // Both container types receive the same set of fields here; only the type of the
            // container differs.
            compressedPermsUpdates.NonexistentElementIdsData = compressInvalidElementIdCollection(permsUpdates.NonexistentElementIds);
            compressedPermsUpdates.UpdatedWorksetPermissionRecordsData = compressWorksetPermissionRecordCollection(permsUpdates.UpdatedWorksetPermissionRecords);
            compressedPermsUpdates.NonexistentWorksetElementIdsData = compressWorksetElementIdCollection(permsUpdates.NonexistentWorksetElementIds);
            compressedPermsUpdates.RequestsPackData = compressRequestsPack(permsUpdates.RequestsPack);
            compressedPermsUpdates.UserTableData = compressUserTable(permsUpdates.UserTable);
            compressedPermsUpdates.NewUsersData = compressUserNameList(permsUpdates.NewUsers);
            compressedPermsUpdates.HasRemovedAll = permsUpdates.HasRemovedAll;
            return compressedPermsUpdates;
        }

        /// <summary>
        /// Gzips one file into another and returns false for a null or empty path or for any
        /// exception. FileMode.Create truncates an existing destination, so after a failure that
        /// file may hold partial output.
        /// </summary>
        public static bool compressFile(string srcFilePath, string destFilePath)
        {
            if (string.IsNullOrEmpty(srcFilePath) || string.IsNullOrEmpty(destFilePath))
            {
                return false;
            }
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(srcFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (System.IO.FileStream destStream = new System.IO.FileStream(destFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        using (GZipStream zipStream = new GZipStream(destStream, CompressionMode.Compress))
                        {
                            using (System.IO.BinaryReader reader = new System.IO.BinaryReader(fs, Encoding.Unicode))
                            {
                                using (System.IO.BinaryWriter binWriter = new System.IO.BinaryWriter(zipStream, Encoding.Unicode))
                                {
                                    while (true)
                                    {
                                        // ReadBytes returns fewer than 4096 bytes only at the end,
                                        // and an empty array once the source is exhausted, which
                                        // ends the loop. A zero-length file produces a gzip stream
                                        // with no content.
                                        byte[] data = reader.ReadBytes(4096);
                                        if (data.Length <= 0)
                                        {
                                            // No data is read. This should only happen at the end of the file.
                                            break;
                                        }
                                        // Write(byte[]) copies the bytes with no length prefix, so
                                        // the output is a plain gzip of the source and the chosen
                                        // encoding has no effect.
                                        binWriter.Write(data);
                                    }
                                    // Flush pushes buffered bytes into the GZipStream but does not
                                    // finish it. The gzip trailer is written when disposing the
                                    // writer closes the GZipStream.
                                    binWriter.Flush();
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null for null data; otherwise fills a new UserTable from the stream. Corrupt or
        /// truncated data is not caught here, so exceptions from GZipStream or deserialize reach
        /// the caller.
        /// </summary>
        public static UserTable decompressUserTable(byte[] userTableData)
        {
            if (userTableData == null)
            {
                return null;
            }
            UserTable userTable = new UserTable();
            using (System.IO.MemoryStream userTableStream = new System.IO.MemoryStream(userTableData, false))
            {
                using (GZipStream gzipStream = new GZipStream(userTableStream, CompressionMode.Decompress))
                {
                    using (System.IO.BinaryReader userTableStreamReader = new System.IO.BinaryReader(gzipStream, ENCODING))
                    {
                        userTable.deserialize(userTableStreamReader);
                        return userTable;
                    }
                }
            }
        }

        /// <summary>
        /// Appends to the caller's list without clearing it. It returns false only for null data,
        /// which lets callers tell an absent list from an empty one.
        /// </summary>
        public static bool decompressUserNameList(byte[] usernamesData, IList<UserName> usernames)
        {
            if (usernamesData == null)
            {
                return false;
            }
            using (System.IO.MemoryStream usernamesStream = new System.IO.MemoryStream(usernamesData, false))
            {
                using (GZipStream gzipStream = new GZipStream(usernamesStream, CompressionMode.Decompress))
                {
                    using (System.IO.BinaryReader usernamesStreamReader = new System.IO.BinaryReader(gzipStream, ENCODING))
                    {
                        while (true)
                        {
                            UserName username = new UserName();
                            // The loop ends when a read runs past the end of the stream. A name
                            // cut off partway is dropped along with the exception, and the method
                            // still returns true.
                            try
                            {
                                username.deserialize(usernamesStreamReader);
                            }
                            catch (System.IO.EndOfStreamException)
                            {
                                // No more bytes in the stream, stop.
                                break;
                            }
                            usernames.Add(username);
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads ids into the caller's collection until the stream ends. Each starts as the invalid
        /// placeholder from the parameterless constructor and is then filled, so the stream must
        /// hold ids written by InvariantElementId.serialize.
        /// </summary>
        public static bool decompressInvariantElementIdCollection(byte[] invariantElementIdsData, ICollection<InvariantElementId> invariantElementIds)
        {
            if (invariantElementIdsData == null)
            {
                return false;
            }
            using (System.IO.MemoryStream invariantElementIdsStream = new System.IO.MemoryStream(invariantElementIdsData, false))
            {
                using (GZipStream gzipStream = new GZipStream(invariantElementIdsStream, CompressionMode.Decompress))
                {
                    using (System.IO.BinaryReader invariantElementIdsStreamReader = new System.IO.BinaryReader(gzipStream, ENCODING))
                    {
                        while (true)
                        {
                            // Requires the same type of objects to be written before we can read stream of this type
                            InvariantElementId invariantElementId = new InvariantElementId();
                            
                            try
                            {
                                invariantElementId.deserialize(invariantElementIdsStreamReader);
                            }
                            catch (System.IO.EndOfStreamException)
                            {
                                // No more bytes in the stream, stop.
                                break;
                            }

                            invariantElementIds.Add(invariantElementId);
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Same loop as the invariant id reader but with WorksetElementId blanks, so it only reads
        /// what compressWorksetElementIdCollection wrote.
        /// </summary>
        public static bool decompressWorksetElementIdCollection(byte[] worksetElementIdsData, ICollection<WorksetElementId> worksetElementIds)
        {
            if (worksetElementIdsData == null)
            {
                return false;
            }
            using (System.IO.MemoryStream worksetElementIdsStream = new System.IO.MemoryStream(worksetElementIdsData, false))
            {
                using (GZipStream gzipStream = new GZipStream(worksetElementIdsStream, CompressionMode.Decompress))
                {
                    using (System.IO.BinaryReader worksetElementIdsStreamReader = new System.IO.BinaryReader(gzipStream, ENCODING))
                    {
                        while (true)
                        {
                            // Requires the same type of objects to be written before we can read stream of this type
                            WorksetElementId worksetElementId = new WorksetElementId();
                            
                            try
                            {
                                worksetElementId.deserialize(worksetElementIdsStreamReader);
                            }
                            catch (System.IO.EndOfStreamException)
                            {
                                // No more bytes in the stream, stop.
                                break;
                            }

                            worksetElementIds.Add(worksetElementId);
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Same end-of-stream loop, filling a new blank KingElementSnapshot for each item.
        /// </summary>
        public static bool decompressKingElementSnapshotCollection(byte[] kingElementSnapshotsData, ICollection<KingElementSnapshot> kingElementSnapshots)
        {
            if (kingElementSnapshotsData == null)
            {
                return false;
            }
            using (System.IO.MemoryStream kingElementSnapshotsStream = new System.IO.MemoryStream(kingElementSnapshotsData, false))
            {
                using (GZipStream gzipStream = new GZipStream(kingElementSnapshotsStream, CompressionMode.Decompress))
                {
                    using (System.IO.BinaryReader kingElementSnapshotsStreamReader = new System.IO.BinaryReader(gzipStream, ENCODING))
                    {
                        while (true)
                        {
                            // Requires the same type of objects to be written before we can read stream of this type
                            KingElementSnapshot kingElementSnapshot = new KingElementSnapshot();
                            
                            try
                            {
                                kingElementSnapshot.deserialize(kingElementSnapshotsStreamReader);
                            }
                            catch (System.IO.EndOfStreamException)
                            {
                                // No more bytes in the stream, stop.
                                break;
                            }

                            kingElementSnapshots.Add(kingElementSnapshot);
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// permsVersion decides which info type each record is read into: eBaseFormat gives
        /// ElementPermissionInfo, and any other value gives ElementPermissionInfoExt. Nothing here
        /// checks the data against that choice, so it must match the format of the records that
        /// were written.
        /// </summary>
        static public bool decompressElementPermissionRecordCollection(byte[] elementPermissionRecordsData, ICollection<PermissionRecord> elementPermissionRecords, PermissionsFormatVersion permsVersion)
        {
            if (elementPermissionRecordsData == null)
            {
                return false;
            }
            using (System.IO.MemoryStream elementPermissionRecordsStream = new System.IO.MemoryStream(elementPermissionRecordsData, false))
            {
                using (GZipStream gzipStream = new GZipStream(elementPermissionRecordsStream, CompressionMode.Decompress))
                {
                    using (System.IO.BinaryReader elementPermissionRecordsStreamReader = new System.IO.BinaryReader(gzipStream, ENCODING))
                    {
                        while (true)
                        {
                            // Requires the same type of objects to be written before we can read stream of this type
                            PermissionInfo elemPermInfo = null;
                            if (permsVersion == PermissionsFormatVersion.eBaseFormat)
                            {
                                elemPermInfo = new ElementPermissionInfo();
                            }
                            else
                            {
                                elemPermInfo = new ElementPermissionInfoExt();
                            }
                            PermissionRecord elementPermissionRecord = new PermissionRecord(new InvariantElementId(), elemPermInfo);
                            
                            try
                            {
                                elementPermissionRecord.deserialize(elementPermissionRecordsStreamReader);
                            }
                            catch (System.IO.EndOfStreamException)
                            {
                                // No more bytes in the stream, stop.
                                break;
                            }

                            elementPermissionRecords.Add(elementPermissionRecord);
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the element variant, there is no version choice: every record is read into a
        /// WorksetElementId and a WorksetPermissionInfo.
        /// </summary>
        public static bool decompressWorksetPermissionRecordCollection(byte[] worksetPermissionRecordsData, ICollection<PermissionRecord> worksetPermissionRecords)
        {
            if (worksetPermissionRecordsData == null)
            {
                return false;
            }
            using (System.IO.MemoryStream worksetPermissionRecordsStream = new System.IO.MemoryStream(worksetPermissionRecordsData, false))
            {
                using (GZipStream gzipStream = new GZipStream(worksetPermissionRecordsStream, CompressionMode.Decompress))
                {
                    using (System.IO.BinaryReader worksetPermissionRecordsStreamReader = new System.IO.BinaryReader(gzipStream, ENCODING))
                    {
                        while (true)
                        {
                            // Requires the same type of objects to be written before we can read stream of this type
                            PermissionRecord worksetPermissionRecord = new PermissionRecord(new WorksetElementId(), new WorksetPermissionInfo());
                            
                            try
                            {
                                worksetPermissionRecord.deserialize(worksetPermissionRecordsStreamReader);
                            }
                            catch (System.IO.EndOfStreamException)
                            {
                                // No more bytes in the stream, stop.
                                break;
                            }

                            worksetPermissionRecords.Add(worksetPermissionRecord);
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads exactly one request. It returns null only for null data, and any failure while
        /// reading is thrown to the caller.
        /// </summary>
        public static ElementPermissionRequest decompressElementPermissionRequest(byte[] elemPermRequestData)
        {
            if (elemPermRequestData == null)
            {
                return null;
            }
            using (System.IO.MemoryStream elemPermRequestStream = new System.IO.MemoryStream(elemPermRequestData, false))
            {
                using (GZipStream gzipStream = new GZipStream(elemPermRequestStream, CompressionMode.Decompress))
                {
                    using (System.IO.BinaryReader elemPermRequestStreamReader = new System.IO.BinaryReader(gzipStream, ENCODING))
                    {
                        // Requires the same type of objects to be written before we can read stream of this type
                        ElementPermissionRequest elemPermRequest = new ElementPermissionRequest();
                        
                        elemPermRequest.deserialize(elemPermRequestStreamReader);
                        return elemPermRequest;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the caller's pack and returns true only when both declared counts are met. Null
        /// data, any exception, or too few items give false. On false the pack may already hold the
        /// items read before the stop, and decompressPermissionsUpdates then does not use that
        /// pack.
        /// </summary>
        public static bool decompressRequestsPack(byte[] requestsPackData, RequestsPack requestsPack)
        {
            if (requestsPackData == null)
            {
                return false;
            }
            try {
                using (System.IO.MemoryStream requestsPackStream = new System.IO.MemoryStream(requestsPackData, false))
                {
                    using (GZipStream gzipStream = new GZipStream(requestsPackStream, CompressionMode.Decompress))
                    {
                        using (System.IO.MemoryStream decompressedStream = new System.IO.MemoryStream())
                        {
                            // The whole payload is inflated into a seekable MemoryStream first,
                            // because the checks below need Length and Position, which a
                            // GZipStream cannot report.
                            gzipStream.CopyTo(decompressedStream);
                            // Rewinds so that reading starts at the first count.
                            decompressedStream.Position = 0;
                            using (System.IO.BinaryReader requestsPackStreamReader = new System.IO.BinaryReader(decompressedStream, ENCODING))
                            {
                                int requestsCount = -1;
                                int readableElementIdsCount = -1;
                                requestsCount = requestsPackStreamReader.ReadInt32();
                                if (requestsPackStreamReader.BaseStream.Length == 0)
                                {
                                    requestsCount = 0;
                                    readableElementIdsCount = 0;
                                }
                                else if (requestsPackStreamReader.BaseStream.Position < requestsPackStreamReader.BaseStream.Length)
                                {
                                    // There are remaining readableElementIds to read, otherwise we've read all 
                                    readableElementIdsCount = requestsPackStreamReader.ReadInt32();
                                }
                                else
                                {
                                    // Only the request count was present: the stream ended right
                                    // after the first Int32. For example, with 4 bytes of payload
                                    // Position and Length are both 4, so no readable ids are
                                    // expected.
                                    readableElementIdsCount = 0;
                                }
                                // The loop also stops when the data runs out, so a short stream
                                // ends it early instead of throwing on the next read, and the
                                // count check that follows reports the shortfall. For example,
                                // with an empty pack, a header of 3 followed by only two requests
                                // leaves 2 in Requests and returns false.
                                for (int ii = 0; ii < requestsCount && requestsPackStreamReader.BaseStream.Position < requestsPackStreamReader.BaseStream.Length; ++ii)
                                {
                                    // Requires the same types of objects to be written before we can read stream of this type
                                    ElementPermissionRequest elemPermRequest = new ElementPermissionRequest();
                                    
                                    elemPermRequest.deserialize(requestsPackStreamReader);
                                    requestsPack.Requests.Add(elemPermRequest);
                                }
                                if (requestsPack.Requests.Count < requestsCount)
                                {
                                    return false;
                                }
                                // Each pair is read id first and info second, mirroring
                                // compressRequestsPack. The same early stop and count check apply
                                // to readable ids.
                                for (int jj = 0; jj < readableElementIdsCount && requestsPackStreamReader.BaseStream.Position < requestsPackStreamReader.BaseStream.Length; ++jj)
                                {
                                    // Requires the same types of objects to be written before we can read stream of this type
                                    InvariantElementId readableElemId = new InvariantElementId();
                                    ReadableElementInfo readableElemInfo = new ReadableElementInfo();
                                    
                                    readableElemId.deserialize(requestsPackStreamReader);
                                    readableElemInfo.deserialize(requestsPackStreamReader);
                                    requestsPack.ReadableElementInfoMap.Add(readableElemId, readableElemInfo);
                                }
                                if (requestsPack.ReadableElementInfoMap.Count < readableElementIdsCount)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception, including a header too short to read or corrupt gzip data,
                // becomes false instead of reaching the caller.
                return false;
            }
            return true;
        }

        /// <summary>
        /// The result type comes from permsVersion, not from which compressed container was passed:
        /// eBaseFormat yields PermissionsUpdates, and any other value yields PermissionsUpdatesExt.
        /// The same version selects the element record format. Each field is set only when its
        /// decompress call returns true, so a null data field leaves that property as the new
        /// object starts it.
        /// </summary>
        public static PermissionsUpdates decompressPermissionsUpdates(CompressedPermissionsUpdates compressedPermsUpdates, PermissionsFormatVersion permsVersion)
        {
            if (compressedPermsUpdates == null)
            {
                return null;
            }
            PermissionsUpdates permsUpdates = null;
            if (permsVersion == PermissionsFormatVersion.eBaseFormat)
            {
                permsUpdates = new PermissionsUpdates();
            }
            else
            {
                permsUpdates = new PermissionsUpdatesExt();
            }
            List<PermissionRecord> updatedElementPermissionRecords = new List<PermissionRecord>();
            if (decompressElementPermissionRecordCollection(compressedPermsUpdates.UpdatedElementPermissionRecordsData, updatedElementPermissionRecords, permsVersion))
            {
                permsUpdates.UpdatedElementPermissionRecords = updatedElementPermissionRecords;
            }
            List<PermissionRecord> deletedElementPermissionRecords = new List<PermissionRecord>();
            if (decompressElementPermissionRecordCollection(compressedPermsUpdates.DeletedElementPermissionRecordsData, deletedElementPermissionRecords, permsVersion))
            {
                permsUpdates.DeletedElementPermissionRecords = deletedElementPermissionRecords;
            }
            List<InvariantElementId> nonexistentElementIds = new List<InvariantElementId>();
            if (decompressInvariantElementIdCollection(compressedPermsUpdates.NonexistentElementIdsData, nonexistentElementIds))
            {
                permsUpdates.NonexistentElementIds = nonexistentElementIds;
            }
            List<PermissionRecord> updatedWorksetPermissionRecords = new List<PermissionRecord>();
            if (decompressWorksetPermissionRecordCollection(compressedPermsUpdates.UpdatedWorksetPermissionRecordsData, updatedWorksetPermissionRecords))
            {
                permsUpdates.UpdatedWorksetPermissionRecords = updatedWorksetPermissionRecords;
            }
            List<WorksetElementId> nonexistentWorksetElementIds = new List<WorksetElementId>();
            if (decompressWorksetElementIdCollection(compressedPermsUpdates.NonexistentWorksetElementIdsData, nonexistentWorksetElementIds))
            {
                permsUpdates.NonexistentWorksetElementIds = nonexistentWorksetElementIds;
            }
            RequestsPack requestsPack = new RequestsPack();
            // A pack that fails its count checks or throws is dropped, leaving RequestsPack unset
            // here.
            if (decompressRequestsPack(compressedPermsUpdates.RequestsPackData, requestsPack))
            {
                permsUpdates.RequestsPack = requestsPack;
            }
            // Assigned directly, so null data gives a null UserTable. Errors while reading it are
            // not caught in this method.
            permsUpdates.UserTable = decompressUserTable(compressedPermsUpdates.UserTableData);
            List<UserName> newUsers = new List<UserName>();
            if (decompressUserNameList(compressedPermsUpdates.NewUsersData, newUsers))
            {
                permsUpdates.NewUsers = newUsers;
            }
            permsUpdates.HasRemovedAll = compressedPermsUpdates.HasRemovedAll;
            return permsUpdates;
        }

        /// <summary>
        /// Reverses compressFile: inflates the source gzip file into the destination in 4096-byte
        /// chunks, with the same behaviour on bad paths, exceptions and partial output.
        /// </summary>
        public static bool decompressFile(string srcFilePath, string destFilePath)
        {
            if (string.IsNullOrEmpty(srcFilePath) || string.IsNullOrEmpty(destFilePath))
            {
                return false;
            }
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(srcFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (GZipStream zipStream = new GZipStream(fs, CompressionMode.Decompress))
                    {
                        using (System.IO.FileStream destStream = new System.IO.FileStream(destFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                        {
                            using (System.IO.BinaryReader reader = new System.IO.BinaryReader(zipStream, Encoding.Unicode))
                            {
                                using (System.IO.BinaryWriter binWriter = new System.IO.BinaryWriter(destStream, Encoding.Unicode))
                                {
                                    while (true)
                                    {
                                        // ReadBytes keeps reading the GZipStream until it has 4096
                                        // bytes or the data ends, so a short read from the
                                        // decompressor does not end the loop early; only an empty
                                        // array does.
                                        byte[] data = reader.ReadBytes(4096);
                                        if (data.Length <= 0)
                                        {
                                            // No data is read. This should only happen at the end of the file.
                                            break;
                                        }
                                        binWriter.Write(data);
                                    }
                                    binWriter.Flush();
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }
    }
}
