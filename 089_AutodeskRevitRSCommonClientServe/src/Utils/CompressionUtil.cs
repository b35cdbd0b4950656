/*
 * Turns the permission-update model objects into GZip-compressed byte arrays and back, and also
 * GZip-compresses or expands whole files. Each compress method runs the same pipeline: a
 * BinaryWriter using ENCODING writes the object's serialize output into a GZipStream over a
 * MemoryStream, and the resulting bytes are returned. Each decompress method reverses this with a
 * BinaryReader over a GZipStream over the given array. compressPermissionsUpdates and
 * decompressPermissionsUpdates pack every field of a PermissionsUpdates into its own array of a
 * CompressedPermissionsUpdates and rebuild it later. Collections are written as bare concatenated
 * records and read back until the data runs out, while a RequestsPack carries two leading counts,
 * and null input gives null or false so a missing field stays distinct from an empty one.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.IO.Compression;
using System.Text;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Utils
{
    /// <summary>
    /// Holds no state apart from ENCODING, which both directions read. Strings written through a
    /// BinaryWriter with one encoding only read back correctly with the same one, so the
    /// compressing and decompressing sides must agree on this value.
    /// </summary>
    public static class CompressionUtil
    {
        // Uses our default encoding
        public static Encoding ENCODING = Encoding.Unicode;

        #region Compress functions

        #region Compress UserTable

        /// <summary>
        /// Returns null for a null table; otherwise returns the GZip bytes of everything
        /// userTable.serialize writes, which decompressUserTable reads back.
        /// </summary>
        public static byte[] compressUserTable(UserTable userTable)
        {
            if (userTable == null)
            {
                return null;
            }

            byte[] toRet = null;
            using (MemoryStream compressedUserTableStream = new MemoryStream())
            {
                using (GZipStream compressionStream = new GZipStream(compressedUserTableStream, CompressionMode.Compress))
                {
                    using (BinaryWriter writer = new BinaryWriter(compressionStream, ENCODING))
                    {
                        // Serialize the UserTable.
                        userTable.serialize(writer);
                        // Closing the writer closes the GZipStream, which writes its last
                        // compressed block and footer into the MemoryStream and closes that too.
                        // ToArray still works on a closed MemoryStream, and taking the bytes
                        // before this close would give truncated GZip data. The surrounding using
                        // blocks then only dispose objects that are already closed.
                        writer.Close();
                        toRet = compressedUserTableStream.ToArray();
                    }
                }
            }
            return toRet;
        }

        #endregion Compress UserTable

        #region Compress UserName

        /// <summary>
        /// Writes each name in list order with no count or separator, so the result can only be
        /// read by a reader that stops at the end of the data, as decompressUserNameList does. An
        /// empty list still gives a non-null array holding an empty GZip stream, which decodes to
        /// zero names, while a null list gives null.
        /// </summary>
        public static byte[] compressUserNameList(IList<UserName> usernames)
        {
            if (usernames == null)
            {
                return null;
            }

            byte[] toRet = null;
            using (MemoryStream compressedUserNameStream = new MemoryStream())
            {
                using (GZipStream compressionStream = new GZipStream(compressedUserNameStream, CompressionMode.Compress))
                {
                    using (BinaryWriter writer = new BinaryWriter(compressionStream, ENCODING))
                    {
                        // Serialize the user names.
                        for (int index = 0; index < usernames.Count; ++index)
                        {
                            usernames[index].serialize(writer);
                        }
                        writer.Close();
                        toRet = compressedUserNameStream.ToArray();
                    }
                }
            }
            return toRet;
        }

        #endregion Compress UserName

        #region Compress ElementPermissionId

        /// <summary>
        /// Uses the same layout as the user-name list: the ids are written back to back in the
        /// collection's enumeration order, with no count, and
        /// decompressElementPermissionIdCollection reads them until the data ends.
        /// </summary>
        public static byte[] compressElementPermissionIdCollection(ICollection<ElementPermissionId> elementPermIds)
        {
            if (elementPermIds == null)
            {
                return null;
            }

            byte[] toRet = null;
            using (MemoryStream compressedElementPermIdStream = new MemoryStream())
            {
                using (GZipStream compressionStream = new GZipStream(compressedElementPermIdStream, CompressionMode.Compress))
                {
                    using (BinaryWriter writer = new BinaryWriter(compressionStream, ENCODING))
                    {
                        // Serialize the ElementPermissionIds.
                        foreach (ElementPermissionId elemPermId in elementPermIds)
                        {
                            elemPermId.serialize(writer);
                        }
                        writer.Close();
                        toRet = compressedElementPermIdStream.ToArray();
                    }
                }
            }
            return toRet;
        }

        #endregion Compress ElementPermissionId

        #region Compress WorksetPermissionId

        /// <summary>
        /// Workset counterpart of the element id method, with the same bare record layout;
        /// decompressWorksetPermissionIdCollection reads it back.
        /// </summary>
        public static byte[] compressWorksetPermissionIdCollection(ICollection<WorksetPermissionId> worksetPermIds)
        {
            if (worksetPermIds == null)
            {
                return null;
            }

            byte[] toRet = null;
            using (MemoryStream compressedWorksetPermIdStream = new MemoryStream())
            {
                using (GZipStream compressionStream = new GZipStream(compressedWorksetPermIdStream, CompressionMode.Compress))
                {
                    using (BinaryWriter writer = new BinaryWriter(compressionStream, ENCODING))
                    {
                        // Serialize the WorksetPermissionIds.
                        foreach (WorksetPermissionId worksetPermId in worksetPermIds)
                        {
                            worksetPermId.serialize(writer);
                        }
                        writer.Close();
                        toRet = compressedWorksetPermIdStream.ToArray();
                    }
                }
            }
            return toRet;
        }

        #endregion Compress WorksetPermissionId

        #region Compress KingElementSnapshot

        /// <summary>
        /// Writes the snapshots back to back with no count; decompressKingElementSnapshotCollection
        /// reads them back until the data ends.
        /// </summary>
        public static byte[] compressKingElementSnapshotCollection(ICollection<KingElementSnapshot> kingElementSnapshots)
        {
            if (kingElementSnapshots == null)
            {
                return null;
            }

            byte[] toRet = null;
            using (MemoryStream compressedKingElementSnapshotStream = new MemoryStream())
            {
                using (GZipStream compressionStream = new GZipStream(compressedKingElementSnapshotStream, CompressionMode.Compress))
                {
                    using (BinaryWriter writer = new BinaryWriter(compressionStream, ENCODING))
                    {
                        // Serialize the KingElementSnapshots.
                        foreach (KingElementSnapshot kingElementSnapshot in kingElementSnapshots)
                        {
                            kingElementSnapshot.serialize(writer);
                        }
                        writer.Close();
                        toRet = compressedKingElementSnapshotStream.ToArray();
                    }
                }
            }
            return toRet;
        }

        #endregion Compress KingElementSnapshot

        #region Compress PermissionRecord

        /// <summary>
        /// Shared writer for element and workset permission records. Both kinds go out as the same
        /// bare sequence of serialize outputs, so the bytes carry no marker of which kind they
        /// hold. The reading side has to know, since the element and workset decompress methods
        /// build different id and info objects before each deserialize.
        /// </summary>
        private static byte[] compressPermissionRecordCollection(ICollection<PermissionRecord> permissionRecords)
        {
            if (permissionRecords == null)
            {
                return null;
            }

            byte[] toRet = null;
            using (MemoryStream compressedPermissionRecordStream = new MemoryStream())
            {
                using (GZipStream compressionStream = new GZipStream(compressedPermissionRecordStream, CompressionMode.Compress))
                {
                    using (BinaryWriter writer = new BinaryWriter(compressionStream, ENCODING))
                    {
                        // Serialize the PermissionRecords.
                        foreach (PermissionRecord permRecord in permissionRecords)
                        {
                            permRecord.serialize(writer);
                        }
                        writer.Close();
                        toRet = compressedPermissionRecordStream.ToArray();
                    }
                }
            }
            return toRet;
        }

        /// <summary>
        /// Element records go through the shared writer unchanged; only
        /// decompressElementPermissionRecordCollection, given the matching format version, reads
        /// the result back.
        /// </summary>
        public static byte[] compressElementPermissionRecordCollection(ICollection<PermissionRecord> elemPermissionRecords)
        {
            return compressPermissionRecordCollection(elemPermissionRecords);
        }

        /// <summary>
        /// Workset records use the same shared writer; decompressWorksetPermissionRecordCollection
        /// reads them back with workset id and info objects.
        /// </summary>
        public static byte[] compressWorksetPermissionRecordCollection(ICollection<PermissionRecord> worksetPermissionRecords)
        {
            return compressPermissionRecordCollection(worksetPermissionRecords);
        }

        #endregion Compress PermissionRecord

        #region Compress permission request

        /// <summary>
        /// Compresses a single request; decompressElementPermissionRequest reads exactly one
        /// request back and does not check for trailing data.
        /// </summary>
        public static byte[] compressElementPermissionRequest(ElementPermissionRequest elemPermRequest)
        {
            if (elemPermRequest == null)
            {
                return null;
            }

            byte[] toRet = null;
            using (MemoryStream compressedReqStream = new MemoryStream())
            {
                using (GZipStream compressionStream = new GZipStream(compressedReqStream, CompressionMode.Compress))
                {
                    using (BinaryWriter writer = new BinaryWriter(compressionStream, ENCODING))
                    {
                        // Serialize the ElementPermissionRequest.
                        elemPermRequest.serialize(writer);
                        writer.Close();
                        toRet = compressedReqStream.ToArray();
                    }
                }
            }
            return toRet;
        }

        /// <summary>
        /// Unlike the collection methods, this one writes a header: the request count and then the
        /// map entry count, each as a 4-byte Int32. It follows that with every request, then each
        /// map key immediately followed by its value. For example, two requests and one map entry
        /// give Int32 2, Int32 1, request, request, id, info. decompressRequestsPack uses the
        /// counts to know where the requests end and the map begins.
        /// </summary>
        public static byte[] compressRequestsPack(RequestsPack requestsPack)
        {
            if (requestsPack == null)
            {
                return null;
            }

            byte[] toRet = null;
            using (MemoryStream compressedReqStream = new MemoryStream())
            {
                using (GZipStream compressionStream = new GZipStream(compressedReqStream, CompressionMode.Compress))
                {
                    using (BinaryWriter writer = new BinaryWriter(compressionStream, ENCODING))
                    {
                        // Serialize the count of the requests and of the elemId-to-elemInfo map
                        int reqCount = requestsPack.Requests.Count;
                        // The number of keys is the number of map entries, and it must match the
                        // number of key and value pairs the loop below writes.
                        int elemInfoMapCount = requestsPack.ReadableElementInfoMap.Keys.Count;
                        writer.Write(reqCount);
                        writer.Write(elemInfoMapCount);

                        // Serialize the ElementPermissionRequests and the elemId-to-elemInfo map
                        foreach (ElementPermissionRequest elemPermRequest in requestsPack.Requests)
                        {
                            elemPermRequest.serialize(writer);
                        }
                        // Each value is looked up by its key right after the key is written, so
                        // every pair stays together in the stream; the reader relies on this
                        // id-then-info order.
                        foreach (ElementPermissionId elemId in requestsPack.ReadableElementInfoMap.Keys)
                        {
                            elemId.serialize(writer);
                            requestsPack.ReadableElementInfoMap[elemId].serialize(writer);
                        }

                        writer.Close();
                        toRet = compressedReqStream.ToArray();
                    }
                }
            }
            return toRet;
        }
        #endregion Compress permission request

        #region Compress base / extended permissions updates

        /// <summary>
        /// The result type follows the runtime type of the input: a PermissionsUpdatesExt gives a
        /// CompressedPermissionsUpdatesExt, and anything else gives the base type. Each collection,
        /// the requests pack, the user table and the new users list is compressed into its own
        /// array, so a null member becomes a null array rather than an empty one, and HasRemovedAll
        /// is copied as is. Decompression ignores that runtime type and uses a separately passed
        /// format version, which must match how the element records were written.
        /// </summary>
        public static CompressedPermissionsUpdates compressPermissionsUpdates(PermissionsUpdates permsUpdates)
        {
            if (permsUpdates == null)
            {
                return null;
            }

            CompressedPermissionsUpdates toRet = null;
            if (permsUpdates is PermissionsUpdatesExt)
            {
                toRet = new CompressedPermissionsUpdatesExt();
            }
            else
            {
                toRet = new CompressedPermissionsUpdates();
            }

            toRet.UpdatedElementPermissionRecordsData = compressElementPermissionRecordCollection(permsUpdates.UpdatedElementPermissionRecords);
            toRet.DeletedElementPermissionRecordsData = compressElementPermissionRecordCollection(permsUpdates.DeletedElementPermissionRecords);
            toRet.NonexistentElementIdsData = compressElementPermissionIdCollection(permsUpdates.NonexistentElementIds);

            toRet.UpdatedWorksetPermissionRecordsData = compressWorksetPermissionRecordCollection(permsUpdates.UpdatedWorksetPermissionRecords);
            toRet.NonexistentWorksetElementIdsData = compressWorksetPermissionIdCollection(permsUpdates.NonexistentWorksetElementIds);

            toRet.RequestsPackData = compressRequestsPack(permsUpdates.RequestsPack);

            toRet.UserTableData = compressUserTable(permsUpdates.UserTable);

            toRet.NewUsersData = compressUserNameList(permsUpdates.NewUsers);

            toRet.HasRemovedAll = permsUpdates.HasRemovedAll;

            return toRet;
        }

        #endregion Compress base / extended permissions updates

        #region Compress file

        /// <summary>
        /// Returns false for an empty or null path or on any exception, and true once the whole
        /// source has been written. The destination is created or overwritten, and nothing here
        /// removes it after a failure, so it may be left holding part of the output. The result is
        /// a plain GZip stream of the source bytes, which decompressFile restores.
        /// </summary>
        public static bool compressFile(string srcFilePath, string destFilePath)
        {
            if (String.IsNullOrEmpty(srcFilePath) || String.IsNullOrEmpty(destFilePath))
            {
                return false;
            }

            try
            {
                // These using statements dispose in reverse order. The writer is disposed first
                // and closes the GZipStream, which completes the compressed data and closes the
                // destination file; the reader then closes the source file.
                using (FileStream fileStream = new FileStream(srcFilePath, FileMode.Open, FileAccess.Read))
                using (FileStream compressFileStream = new FileStream(destFilePath, FileMode.Create, FileAccess.Write))
                using (GZipStream compressionStream = new GZipStream(compressFileStream, CompressionMode.Compress))
                using (BinaryReader reader = new BinaryReader(fileStream, Encoding.Unicode))
                using (BinaryWriter writer = new BinaryWriter(compressionStream, Encoding.Unicode))
                {
                    while (true)
                    {
                        // ReadBytes returns up to 4096 bytes, fewer only at the end of the file,
                        // and an empty array once nothing is left, which ends the loop. A
                        // 10000-byte file is copied as 4096, 4096 and 1808 bytes, followed by one
                        // empty read.
                        byte[] buffer = reader.ReadBytes(4096);
                        if (buffer.Length <= 0)
                        {
                            break;
                        }
                        // Writing a byte array through BinaryWriter copies the raw bytes with no
                        // length prefix, so the chosen encoding has no effect on the file
                        // contents.
                        writer.Write(buffer);
                    }
                    // Flush pushes the buffered writes down to the GZipStream; the compressed
                    // stream is only completed when the using blocks dispose it, which happens
                    // before true is returned.
                    writer.Flush();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion Compress file

        #endregion Compress functions

        #region Decompress functions

        #region Decompress UserTable

        /// <summary>
        /// Returns null for null data; otherwise returns a new UserTable filled by its deserialize
        /// from the decompressed bytes. Corrupt or short data is not caught here, so exceptions
        /// from the reader or the GZipStream reach the caller.
        /// </summary>
        public static UserTable decompressUserTable(byte[] userTableData)
        {
            if (userTableData == null)
            {
                return null;
            }

            UserTable toRet = new UserTable();
            // Passing false makes the stream over the caller's array non-writable; the array
            // itself is read in place.
            using (MemoryStream compressedUserTableStream = new MemoryStream(userTableData, false))
            {
                using (GZipStream compressionStream = new GZipStream(compressedUserTableStream, CompressionMode.Decompress))
                {
                    using (BinaryReader reader = new BinaryReader(compressionStream, ENCODING))
                    {
                        // Deserialize the UserTable.
                        toRet.deserialize(reader);
                        return toRet;
                    }
                }
            }
        }

        #endregion Decompress UserTable

        #region Decompress UserName

        /// <summary>
        /// Appends to the caller's list, which must not be null when data is given, and returns
        /// true; null data returns false and leaves the list untouched. Because the compressed form
        /// holds no count, names are read one after another until a read runs past the end of the
        /// data. Exceptions other than EndOfStreamException, such as those from corrupt GZip data,
        /// propagate.
        /// </summary>
        public static bool decompressUserNameList(byte[] usernamesData, IList<UserName> usernames)
        {
            if (usernamesData == null)
            {
                return false;
            }

            using (MemoryStream compressedUserNameStream = new MemoryStream(usernamesData, false))
            {
                using (GZipStream compressionStream = new GZipStream(compressedUserNameStream, CompressionMode.Decompress))
                {
                    using (BinaryReader reader = new BinaryReader(compressionStream, ENCODING))
                    {
                        while (true)
                        {
                            UserName username = new UserName();
                            try
                            {
                                // The loop ends only through this exception: BinaryReader throws
                                // EndOfStreamException when a read needs more bytes than remain.
                                // The name whose read hits the end is never added, so data that
                                // stops partway through a record still returns true with only the
                                // complete names.
                                username.deserialize(reader);
                            }
                            catch (EndOfStreamException)
                            {
                                break;
                            }
                            usernames.Add(username);
                        }
                        return true;
                    }
                }
            }
        }

        #endregion Decompress UserName

        #region Decompress ElementPermissionId

        /// <summary>
        /// Same loop as decompressUserNameList: ids are appended to the caller's collection until a
        /// read reaches the end of the data, and null data returns false with the collection
        /// unchanged. An empty GZip stream, as produced from an empty collection, yields no ids and
        /// still returns true.
        /// </summary>
        public static bool decompressElementPermissionIdCollection(byte[] elementPermIdsData, ICollection<ElementPermissionId> elementPermIds)
        {
            if (elementPermIdsData == null)
            {
                return false;
            }

            using (MemoryStream compressedElementPermIdStream = new MemoryStream(elementPermIdsData, false))
            {
                using (GZipStream compressionStream = new GZipStream(compressedElementPermIdStream, CompressionMode.Decompress))
                {
                    using (BinaryReader reader = new BinaryReader(compressionStream, ENCODING))
                    {
                        while (true)
                        {
                            ElementPermissionId elemPermId = new ElementPermissionId();
                            try
                            {
                                elemPermId.deserialize(reader);
                            }
                            catch (EndOfStreamException)
                            {
                                break;
                            }
                            elementPermIds.Add(elemPermId);
                        }
                        return true;
                    }
                }
            }
        }

        #endregion Decompress ElementPermissionId

        #region Decompress WorksetPermissionId

        /// <summary>
        /// Workset form of the id loop; an empty compressed collection gives zero items and true,
        /// while null data gives false.
        /// </summary>
        public static bool decompressWorksetPermissionIdCollection(byte[] worksetPermIdsData, ICollection<WorksetPermissionId> worksetPermIds)
        {
            if (worksetPermIdsData == null)
            {
                return false;
            }

            using (MemoryStream compressedWorksetPermIdStream = new MemoryStream(worksetPermIdsData, false))
            {
                using (GZipStream compressionStream = new GZipStream(compressedWorksetPermIdStream, CompressionMode.Decompress))
                {
                    using (BinaryReader reader = new BinaryReader(compressionStream, ENCODING))
                    {
                        while (true)
                        {
                            WorksetPermissionId worksetPermId = new WorksetPermissionId();
                            try
                            {
                                worksetPermId.deserialize(reader);
                            }
                            catch (EndOfStreamException)
                            {
                                break;
                            }
                            worksetPermIds.Add(worksetPermId);
                        }
                        return true;
                    }
                }
            }
        }

        #endregion Decompress WorksetPermissionId

        #region Decompress KingElementSnapshot

        /// <summary>
        /// Reads snapshots until a read runs past the end of the data, appending each completed one
        /// to the caller's collection; null data returns false.
        /// </summary>
        public static bool decompressKingElementSnapshotCollection(byte[] kingElementSnapshotsData, ICollection<KingElementSnapshot> kingElementSnapshots)
        {
            if (kingElementSnapshotsData == null)
            {
                return false;
            }

            using (MemoryStream compressedKingElementSnapshotStream = new MemoryStream(kingElementSnapshotsData, false))
            {
                using (GZipStream compressionStream = new GZipStream(compressedKingElementSnapshotStream, CompressionMode.Decompress))
                {
                    using (BinaryReader reader = new BinaryReader(compressionStream, ENCODING))
                    {
                        while (true)
                        {
                            KingElementSnapshot kingElementSnapshot = new KingElementSnapshot();
                            try
                            {
                                kingElementSnapshot.deserialize(reader);
                            }
                            catch (EndOfStreamException)
                            {
                                break;
                            }
                            kingElementSnapshots.Add(kingElementSnapshot);
                        }
                        return true;
                    }
                }
            }
        }

        #endregion Decompress KingElementSnapshot

        #region Decompress PermissionRecord

        /// <summary>
        /// permsVersion picks the info type placed in each record before deserialize: Base gives
        /// ElementPermissionInfo, and any other value gives ElementPermissionInfoExt. The record's
        /// deserialize fills the objects it was built with, so the version must match the one the
        /// data was written with.
        /// </summary>
        public static bool decompressElementPermissionRecordCollection(byte[] elementPermissionRecordsData, ICollection<PermissionRecord> elementPermissionRecords, PermissionsFormatVersion permsVersion)
        {
            if (elementPermissionRecordsData == null)
            {
                return false;
            }

            using (MemoryStream compressedElementPermissionRecordStream = new MemoryStream(elementPermissionRecordsData, false))
            {
                using (GZipStream compressionStream = new GZipStream(compressedElementPermissionRecordStream, CompressionMode.Decompress))
                {
                    using (BinaryReader reader = new BinaryReader(compressionStream, ENCODING))
                    {
                        while (true)
                        {
                            // A fresh id and info pair is built on each pass, so every added
                            // record owns separate objects.
                            PermissionInfo elemPermInfo = null;
                            if (permsVersion == PermissionsFormatVersion.Base)
                            {
                                elemPermInfo = new ElementPermissionInfo();
                            }
                            else
                            {
                                elemPermInfo = new ElementPermissionInfoExt();
                            }
                            PermissionRecord elementPermissionRecord = new PermissionRecord(new ElementPermissionId(), elemPermInfo);
                            try
                            {
                                elementPermissionRecord.deserialize(reader);
                            }
                            catch (EndOfStreamException)
                            {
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
        /// Takes no version parameter: workset records are always read into a WorksetPermissionId
        /// and a WorksetPermissionInfo, the pair compressWorksetPermissionRecordCollection's
        /// callers pass in.
        /// </summary>
        public static bool decompressWorksetPermissionRecordCollection(byte[] worksetPermissionRecordsData, ICollection<PermissionRecord> worksetPermissionRecords)
        {
            if (worksetPermissionRecordsData == null)
            {
                return false;
            }

            using (MemoryStream compressedWorksetPermissionRecordStream = new MemoryStream(worksetPermissionRecordsData, false))
            {
                using (GZipStream compressionStream = new GZipStream(compressedWorksetPermissionRecordStream, CompressionMode.Decompress))
                {
                    using (BinaryReader reader = new BinaryReader(compressionStream, ENCODING))
                    {
                        while (true)
                        {
                            PermissionRecord worksetPermissionRecord = new PermissionRecord(new WorksetPermissionId(), new WorksetPermissionInfo());
                            try
                            {
                                worksetPermissionRecord.deserialize(reader);
                            }
                            catch (EndOfStreamException)
                            {
                                break;
                            }
                            worksetPermissionRecords.Add(worksetPermissionRecord);
                        }
                        return true;
                    }
                }
            }
        }

        #endregion Decompress PermissionRecord

        #region Decompress permission request

        /// <summary>
        /// Reads a single request from the start of the data and returns it; null data returns
        /// null, and any bytes after the request are ignored.
        /// </summary>
        public static ElementPermissionRequest decompressElementPermissionRequest(byte[] elemPermRequestData)
        {
            if (elemPermRequestData == null)
            {
                return null;
            }

            using (MemoryStream compressedElemPermRequestStream = new MemoryStream(elemPermRequestData, false))
            {
                using (GZipStream compressionStream = new GZipStream(compressedElemPermRequestStream, CompressionMode.Decompress))
                {
                    using (BinaryReader reader = new BinaryReader(compressionStream, ENCODING))
                    {
                        ElementPermissionRequest elemPermRequest = new ElementPermissionRequest();
                        elemPermRequest.deserialize(reader);
                        return elemPermRequest;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the caller's pack and returns true. It returns false on null data, on any
        /// exception, or when the data holds fewer requests or map entries than the header
        /// announced. The pack is expected to start empty, because those checks compare the pack's
        /// total counts with the header; decompressPermissionsUpdates passes a new one. After a
        /// false return the pack may already hold part of the data.
        /// </summary>
        public static bool decompressRequestsPack(byte[] requestsPackData, RequestsPack requestsPack)
        {
            if (requestsPackData == null)
            {
                return false;
            }

            try
            {
                using (MemoryStream compressedRequestsPackStream = new MemoryStream(requestsPackData, false))
                {
                    using (GZipStream compressionStream = new GZipStream(compressedRequestsPackStream, CompressionMode.Decompress))
                    using (MemoryStream decompressedStream = new MemoryStream())
                    {
                        // The whole payload is expanded into memory first because a GZipStream
                        // cannot report Length or Position, and the loops below need both to stop
                        // when the data runs out.
                        compressionStream.CopyTo(decompressedStream);
                        // Rewinding makes reading start at the header instead of at the end of
                        // what CopyTo wrote.
                        decompressedStream.Position = 0;

                        using (BinaryReader reader = new BinaryReader(decompressedStream, ENCODING))
                        {
                            // Deserialize the count of the requests and of the elemId-to-elemInfo map
                            int reqCount = reader.ReadInt32();

                            // When the data ends right after the request count, the map count
                            // stays 0 and no map entries are read; otherwise the second Int32 is
                            // the map count written by compressRequestsPack.
                            int elemInfoMapCount = 0;
                            if (reader.BaseStream.Length == 0)
                            {
                                reqCount = 0;
                                elemInfoMapCount = 0;
                            }
                            else if (reader.BaseStream.Position < reader.BaseStream.Length)
                            {
                                // Also deserialize the count of elemId-to-elemInfo map
                                elemInfoMapCount = reader.ReadInt32();
                            }
                            else
                            {
                                elemInfoMapCount = 0;
                            }

                            // Deserialize ElementPermissionRequests
                            int i = 0;
                            // The loop stops at reqCount or at the end of the data, whichever
                            // comes first. With a header count of 3 but only two requests present,
                            // two are added and the check below returns false.
                            for (; i < reqCount && (reader.BaseStream.Position < reader.BaseStream.Length); i++)
                            {
                                ElementPermissionRequest elemPermRequest = new ElementPermissionRequest();
                                elemPermRequest.deserialize(reader);
                                requestsPack.Requests.Add(elemPermRequest);
                            }

                            if (requestsPack.Requests.Count < reqCount)
                            {
                                // Deserialization error.
                                return false;
                            }

                            // Deserialize the elemId-to-elemInfo map
                            for (i = 0; i < elemInfoMapCount && (reader.BaseStream.Position < reader.BaseStream.Length); i++)
                            {
                                // New id and info objects are created for every entry, and each id
                                // is read before its info, the order compressRequestsPack writes
                                // them in.
                                ElementPermissionId elemId = new ElementPermissionId();
                                ReadableElementInfo elemInfo = new ReadableElementInfo();
                                elemId.deserialize(reader);
                                elemInfo.deserialize(reader);

                                requestsPack.ReadableElementInfoMap.Add(elemId, elemInfo);
                            }

                            if (requestsPack.ReadableElementInfoMap.Count < elemInfoMapCount)
                            {
                                // Deserialization error.
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion Decompress permission request

        #region Decompress base / extended permissions updates

        /// <summary>
        /// permsVersion decides both the result type (Base gives PermissionsUpdates, anything else
        /// PermissionsUpdatesExt) and the info type used for element records. Each member is
        /// decompressed into a new list and assigned only when its helper returns true. A null
        /// array therefore leaves that member as the new object initialises it, while an empty
        /// array yields an empty list. The user table differs: decompressUserTable's result, null
        /// included, is assigned directly. Exceptions from every helper except
        /// decompressRequestsPack reach the caller.
        /// </summary>
        public static PermissionsUpdates decompressPermissionsUpdates(CompressedPermissionsUpdates compressedPermsUpdates, PermissionsFormatVersion permsVersion)
        {
            if (compressedPermsUpdates == null)
            {
                return null;
            }

            PermissionsUpdates toRet = null;
            if (permsVersion == PermissionsFormatVersion.Base)
            {
                toRet = new PermissionsUpdates();
            }
            else
            {
                toRet = new PermissionsUpdatesExt();
            }

            var updatedElemPermRecords = new List<PermissionRecord>();
            if (decompressElementPermissionRecordCollection(compressedPermsUpdates.UpdatedElementPermissionRecordsData, updatedElemPermRecords, permsVersion))
            {
                toRet.UpdatedElementPermissionRecords = updatedElemPermRecords;
            }

            var deletedElemPermRecords = new List<PermissionRecord>();
            if (decompressElementPermissionRecordCollection(compressedPermsUpdates.DeletedElementPermissionRecordsData, deletedElemPermRecords, permsVersion))
            {
                toRet.DeletedElementPermissionRecords = deletedElemPermRecords;
            }

            var nonexistElemIds = new List<ElementPermissionId>();
            if (decompressElementPermissionIdCollection(compressedPermsUpdates.NonexistentElementIdsData, nonexistElemIds))
            {
                toRet.NonexistentElementIds = nonexistElemIds;
            }

            var updatedWorksetPermRecords = new List<PermissionRecord>();
            if (decompressWorksetPermissionRecordCollection(compressedPermsUpdates.UpdatedWorksetPermissionRecordsData, updatedWorksetPermRecords))
            {
                toRet.UpdatedWorksetPermissionRecords = updatedWorksetPermRecords;
            }

            var nonexistWorksetElemIds = new List<WorksetPermissionId>();
            if (decompressWorksetPermissionIdCollection(compressedPermsUpdates.NonexistentWorksetElementIdsData, nonexistWorksetElemIds))
            {
                toRet.NonexistentWorksetElementIds = nonexistWorksetElemIds;
            }

            var requestsPack = new RequestsPack();
            // A requests pack that fails its header count checks is left unassigned, even if part
            // of it was read.
            if (decompressRequestsPack(compressedPermsUpdates.RequestsPackData, requestsPack))
            {
                toRet.RequestsPack = requestsPack;
            }

            toRet.UserTable = decompressUserTable(compressedPermsUpdates.UserTableData);

            var newUsernames = new List<UserName>();
            if (decompressUserNameList(compressedPermsUpdates.NewUsersData, newUsernames))
            {
                toRet.NewUsers = newUsernames;
            }

            // HasRemovedAll was never compressed and is copied straight across.
            toRet.HasRemovedAll = compressedPermsUpdates.HasRemovedAll;

            return toRet;
        }

        #endregion Decompress base / extended permissions updates

        #region Decompress file

        /// <summary>
        /// Inverse of compressFile: expands a GZip file into the destination, creating or
        /// overwriting it. Returns false for an empty or null path or on any exception, including
        /// source data that is not valid GZip, and a failed run may leave a partial destination
        /// file.
        /// </summary>
        public static bool decompressFile(string srcFilePath, string destFilePath)
        {
            if (String.IsNullOrEmpty(srcFilePath) || String.IsNullOrEmpty(destFilePath))
            {
                return false;
            }

            try
            {
                using (FileStream fileStream = new FileStream(srcFilePath, FileMode.Open, FileAccess.Read))
                using (GZipStream compressionStream = new GZipStream(fileStream, CompressionMode.Decompress))
                using (FileStream decompressFileStream = new FileStream(destFilePath, FileMode.Create, FileAccess.Write))
                using (BinaryReader reader = new BinaryReader(compressionStream, Encoding.Unicode))
                using (BinaryWriter writer = new BinaryWriter(decompressFileStream, Encoding.Unicode))
                {
                    while (true)
                    {
                        // ReadBytes keeps reading from the GZipStream until it has 4096 bytes or
                        // the stream ends, so a short chunk appears only at the end and an empty
                        // one ends the loop.
                        byte[] buffer = reader.ReadBytes(4096);
                        if (buffer.Length <= 0)
                        {
                            break;
                        }
                        // The bytes are written raw with no length prefix, so the output matches
                        // the file that was compressed byte for byte.
                        writer.Write(buffer);
                    }
                    writer.Flush();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion Decompress file

        #endregion Decompress functions
    }
}
