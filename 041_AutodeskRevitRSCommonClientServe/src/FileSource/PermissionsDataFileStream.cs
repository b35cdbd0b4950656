/*
 * Reads a binary permissions data file into memory and hands copies of its contents to callers.
 * Opening and closing go through the base file source. Each read method first checks that the
 * stream is open, which read-only access satisfies, and then calls loadFileIntoMemory. On first
 * use that method parses the file into a user table plus four workset lists and four element
 * lists, all cached in fields. The file holds the user table framed by its byte length before and
 * after, then eight sections, each written as a count, the items, and the count again. Closing
 * discards the cache, so the next open parses again.
 */
namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource
{
    using Autodesk.Revit.RS.Common.ClientServer.Helper;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
    using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

    /// <summary>
    /// This file access class is for permission record(element and workset)
    /// </summary>
    public class PermissionsDataFileStream : PermissionFileSource, IPermissionDataSource
    {
        /// <summary>
        /// if format is valid, loaded
        /// </summary>
        private bool mHaveLoaded = false;

        /// <summary>
        /// the loaded permission records from in file
        /// </summary>
        private List<ElementPermissionRecord> mAddedElementPermissionRecords;

        /// <summary>
        /// the loaded permission records from in file
        /// </summary>
        private List<ElementPermissionRecord> mUpdatedElementPermissionRecords;

        /// <summary>
        /// the loaded permission records from in file
        /// </summary>
        private List<ElementPermissionRecord> mDeletedElementPermissionRecords;

        /// <summary>
        /// the erased element permission ids
        /// </summary>
        private List<ElementPermissionId> mErasedElementPermissionIds;

        /// <summary>
        /// the loaded permission records from in file
        /// </summary>
        private List<WorksetPermissionRecord> mAddedWorksetPermissionRecords;

        /// <summary>
        /// the loaded permission records from in file
        /// </summary>
        private List<WorksetPermissionRecord> mUpdatedWorksetPermissionRecords;

        /// <summary>
        /// the loaded permission records from in file
        /// </summary>
        private List<WorksetPermissionRecord> mDeletedWorksetPermissionRecords;

        /// <summary>
        /// the erased workset permission ids
        /// </summary>
        private List<WorksetPermissionId> mErasedWorksetPermissionIds;

        /// <summary>
        /// the loaded user table from in file
        /// </summary>
        private UserTable mUserTable;

        #region IPermissionSource Members

        /// <summary>
        /// constructor
        /// </summary>
        public PermissionsDataFileStream()
        {
        }

        /// <summary>
        /// overided of base
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="formatVersion"></param>
        /// <param name="sourceOption"></param>
        /// <param name="bReadOnly"></param>
        public override void openPermissionSource(string sourcePath, PermissionsFormatVersion formatVersion, SourceOption sourceOption, bool bReadOnly)
        {
            // Opening parses nothing: the cache fields stay as the last close left them, and
            // parsing waits for the first read call.
            base.openPermissionSource(sourcePath, formatVersion, sourceOption, bReadOnly); // never return if failed, exception thrown
        }

        /// <summary>
        /// IPermissionSource.closePermissionSource 
        /// </summary>
        public override void closePermissionSource()
        {
            // The loaded flag is cleared so that a later open on the same instance parses the new
            // file instead of returning the previous file's cached records.
            mHaveLoaded = false;
            mAddedElementPermissionRecords = null;
            mUpdatedElementPermissionRecords = null;
            mDeletedElementPermissionRecords = null;

            mErasedElementPermissionIds = null;

            mAddedWorksetPermissionRecords = null;
            mUpdatedWorksetPermissionRecords = null;
            mDeletedWorksetPermissionRecords = null;

            mErasedWorksetPermissionIds = null;

            mUserTable = null;

            // The cache is cleared first; the base then closes the stream and resets the path.
            base.closePermissionSource();
        }

        #endregion

        #region IPermissionDataSource Members
        /// <summary>
        /// IPermissionDataSource.readAllElementPermissionRecords
        /// </summary>
        /// <param name="addedElementPermissionRecords"></param>
        /// <param name="updatedElementPermissionRecords"></param>
        /// <param name="deletedElementPermissionRecords"></param>
        /// <param name="erasedElementPermissionIds"></param>
        public void readAllElementPermissionRecords(ICollection<ElementPermissionRecord> addedElementPermissionRecords, ICollection<ElementPermissionRecord> updatedElementPermissionRecords, ICollection<ElementPermissionRecord> deletedElementPermissionRecords, ICollection<ElementPermissionId> erasedElementPermissionIds)
        {
            // check file status
            this.checkAccess(true);

            // load file 
            this.loadFileIntoMemory(false);

            // Callers get clones, so changes they make never reach the cached records. Their
            // collections are added to, not cleared, so entries already in them remain.
            mAddedElementPermissionRecords.ForEach(x => addedElementPermissionRecords.Add(x.Clone() as ElementPermissionRecord));
            mUpdatedElementPermissionRecords.ForEach(x => updatedElementPermissionRecords.Add(x.Clone() as ElementPermissionRecord));
            mDeletedElementPermissionRecords.ForEach(x => deletedElementPermissionRecords.Add(x.Clone() as ElementPermissionRecord));

            // Erased entries are ids, not full records, and are cloned the same way.
            mErasedElementPermissionIds.ForEach(x => erasedElementPermissionIds.Add(x.Clone() as ElementPermissionId));
        }

        /// <summary>
        /// IPermissionDataSource.readAllWorksetPermissionRecords
        /// </summary>
        /// <param name="addedWorksetPermissionRecords"></param>
        /// <param name="updatedWorksetPermissionRecords"></param>
        /// <param name="deletedWorksetPermissionRecords"></param>
        /// <param name="erasedWorksetPermissionIds"></param>
        public void readAllWorksetPermissionRecords(ICollection<WorksetPermissionRecord> addedWorksetPermissionRecords, ICollection<WorksetPermissionRecord> updatedWorksetPermissionRecords, ICollection<WorksetPermissionRecord> deletedWorksetPermissionRecords, ICollection<WorksetPermissionId> erasedWorksetPermissionIds)
        {
            // check file status
            this.checkAccess(true);

            // load file 
            this.loadFileIntoMemory(false);

            // Add all the detailed worksets.
            mAddedWorksetPermissionRecords.ForEach(x => addedWorksetPermissionRecords.Add(x.Clone() as WorksetPermissionRecord));
            // Same pattern as the element read; after a successful load every cached list is
            // non-null, even for an empty file.
            mUpdatedWorksetPermissionRecords.ForEach(x => updatedWorksetPermissionRecords.Add(x.Clone() as WorksetPermissionRecord));
            mDeletedWorksetPermissionRecords.ForEach(x => deletedWorksetPermissionRecords.Add(x.Clone() as WorksetPermissionRecord));

            mErasedWorksetPermissionIds.ForEach(x => erasedWorksetPermissionIds.Add(x.Clone() as WorksetPermissionId));

            
        }

        /// <summary>
        /// IPermissionDataSource.readAllUsers
        /// </summary>
        /// <param name="userTable"></param>
        public void readAllUsers(out UserTable userTable)
        {
            // check file status
            this.checkAccess(true);

            // load file 
            this.loadFileIntoMemory(false);

            // A new table is filled name by name, so adding to or changing the returned table does
            // not alter the cached mUserTable.
            userTable = new UserTable();

            foreach (UserName name in mUserTable.getAllNames())
            {
                userTable.addName(name);
            }
        }

        #endregion



        /***************************************/
        // private
        /***************************************/

        /// <summary>
        /// Read permission data file into memory
        /// </summary>
        /// <param name="bForce"></param>
        private void loadFileIntoMemory(bool bForce)
        {
            // Once the file has loaded, later reads reuse the cache; bForce makes it parse again,
            // though every caller here passes false.
            if (mHaveLoaded && !bForce)
            {
                return;
            }

            // Fresh lists are created before the empty check, so an empty file still yields empty,
            // non-null collections for the read methods.
            mAddedElementPermissionRecords = new List<ElementPermissionRecord>();
            mUpdatedElementPermissionRecords = new List<ElementPermissionRecord>();
            mDeletedElementPermissionRecords = new List<ElementPermissionRecord>();
            mErasedElementPermissionIds = new List<ElementPermissionId>();

            mAddedWorksetPermissionRecords = new List<WorksetPermissionRecord>();
            mUpdatedWorksetPermissionRecords = new List<WorksetPermissionRecord>();
            mDeletedWorksetPermissionRecords = new List<WorksetPermissionRecord>();
            mErasedWorksetPermissionIds = new List<WorksetPermissionId>();

            mUserTable = new UserTable();

            // For a zero-length file the method returns before the loaded flag is set, so each
            // later read repeats this cheap check instead of using a cache.
            if (this.IsEmpty)
            {
                return;
            }

            // reset position
            mFileStream.Seek(0, SeekOrigin.Begin);

            // The reader uses the same Unicode encoding the class exposes through Encoding, so
            // strings come back as they were written. The reader is left undisposed, since
            // disposing a BinaryReader would also close mFileStream.
            BinaryReader reader = new BinaryReader(mFileStream, PermissionFileSource.sPermissionFileEncoding);

            try
            {
                // The read order must match the file layout exactly: users first, then workset
                // added, updated, deleted and erased, then the element sections in the same order.
                // Reordering would misread every section that follows.
                mUserTable = loadUsers(reader);
                mAddedWorksetPermissionRecords.AddRange(loadPermissionsDataItems<WorksetPermissionRecord>(reader, new WorksetPermissionRecord(), false));
                mUpdatedWorksetPermissionRecords.AddRange(loadPermissionsDataItems<WorksetPermissionRecord>(reader, new WorksetPermissionRecord(), false));
                mDeletedWorksetPermissionRecords.AddRange(loadPermissionsDataItems<WorksetPermissionRecord>(reader, new WorksetPermissionRecord(), false));
                mErasedWorksetPermissionIds.AddRange(loadPermissionsDataItems<WorksetPermissionId>(reader, new WorksetPermissionId(), false));
                // Element sections pass true, so each record must also pass isValid; the workset
                // sections above skip that check.
                mAddedElementPermissionRecords.AddRange(loadPermissionsDataItems<ElementPermissionRecord>(reader, new ElementPermissionRecord(), true));
                mUpdatedElementPermissionRecords.AddRange(loadPermissionsDataItems<ElementPermissionRecord>(reader, new ElementPermissionRecord(), true));
                mDeletedElementPermissionRecords.AddRange(loadPermissionsDataItems<ElementPermissionRecord>(reader, new ElementPermissionRecord(), true));
                mErasedElementPermissionIds.AddRange(loadPermissionsDataItems<ElementPermissionId>(reader, new ElementPermissionId(), true));
            }
            catch (Exception e)
            {
                // clear
                this.mAddedElementPermissionRecords = null;
                // On any failure all cached collections are dropped, so no partly filled cache
                // stays behind.
                this.mUpdatedElementPermissionRecords = null;
                this.mDeletedElementPermissionRecords = null;
                this.mErasedElementPermissionIds = null;

                this.mAddedWorksetPermissionRecords = null;
                this.mUpdatedWorksetPermissionRecords = null;
                this.mDeletedWorksetPermissionRecords = null;
                this.mErasedWorksetPermissionIds = null;

                this.mUserTable = null;

                // Corruption detected by the section checks is rethrown unchanged.
                if (e is PermissionSourceCorruptionException)
                {
                    throw;
                }

                // Any other failure is wrapped with the file path, for example the end-of-stream
                // error BinaryReader raises on a truncated file.
                throw new PermissionSourceReadFailedException(mFilePath, e);
            }

            // The flag is set only after all nine parts have parsed, so a failed load is tried
            // again on the next read.
            mHaveLoaded = true;
        }

        /// <summary>
        /// load and check permissions data item
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="reader"></param>
        /// <param name="itemObj"></param>
        /// <param name="checkItemValid"></param>
        /// <returns></returns>
        private ICollection<T> loadPermissionsDataItems<T>(BinaryReader reader, T itemObj, bool checkItemValid) where T : ISerializableData, IValidationCheck, ICloneable
        {
            int elementCount = -1;
            int elementCountCheck = -1;

            // The leading count decides how many items are read. With zero or a negative count no
            // items are read, and the trailing count must still equal it.
            elementCount = reader.ReadInt32();

            ICollection<T> elements = new List<T>();

            for (int i = 0; i < elementCount; i++)
            {
                // itemObj is only a prototype: each item is a clone of it that deserialize then
                // fills, and the prototype itself is never added.
                T element = (T)itemObj.Clone();
                element.deserialize(reader);

                // check
                if (element == null)
                {
                    throw new PermissionSourceCorruptionException(mFilePath, "null record");
                }

                // With checkItemValid set, a record that deserializes but fails its own isValid
                // check stops the whole load as corruption.
                if (checkItemValid && !element.isValid())
                {
                    throw new PermissionSourceCorruptionException(mFilePath, "invalid record");
                }

                elements.Add(element);
            }

            // The trailing count guards against misframing. For example, a section written as 3,
            // three items, 3 passes, but if the items consume a different number of bytes, the
            // value read here will not be 3 and the load fails.
            elementCountCheck = reader.ReadInt32();

            // check
            if (elementCount != elementCountCheck)
            {
                throw new PermissionSourceCorruptionException("Position check failed for permissions data item: Expected:" + elementCount + " Actual: " + elementCountCheck);
            }

            // Items come back in file order, as a List typed as ICollection.
            return elements;
        }

        /// <summary>
        /// load and check users
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private UserTable loadUsers(BinaryReader reader)
        {
            long lengthBytes = -1;
            long lengthBytesCheck = -1;
            long lengthBytesActual = -1;

            // The user table is framed by its serialized byte length as an Int64, both before and
            // after the table.
            lengthBytes = reader.ReadInt64();

            // Right after the Seek to 0 and this header read, the position is 8.
            long beginPosition = reader.BaseStream.Position; // begin position

            UserTable userTable = new UserTable();

            userTable.deserialize(reader);

            // Example: a header of 120 means deserialize must move the position from 8 to 128,
            // giving an actual length of 120.
            lengthBytesActual = reader.BaseStream.Position - beginPosition; // end position

            // This trailing copy must match both the header and the bytes actually consumed.
            lengthBytesCheck = reader.ReadInt64();

            // check
            if (lengthBytes != lengthBytesCheck || lengthBytes != lengthBytesActual)
            {
                // Any mismatch among the header, the actual length and the trailer is reported as
                // corruption, so the caller sees it unwrapped.
                throw new PermissionSourceCorruptionException("Position check failed for UserTable: Expected:" + lengthBytes + " Actual: " + lengthBytesActual + " ExpectedCheck: " + lengthBytesCheck);
            }

            return userTable;
        }

    }
}
