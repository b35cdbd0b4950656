using System;
using System.IO;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource
{
    /// <summary>
    /// Caches the user table in memory after the first load; any failed read or write drops the
    /// cache so the next call reloads from the file.
    /// </summary>
    public class UserFileSource : PermissionFileSource, IUserPermissionSource
    {
        #region Class Member Variables
        /// <summary>
        /// User data map of the current permission source.
        /// </summary>
        private UserTable mMapTable = null;

        /// <summary>
        /// The sentinel placed at the end of the stream.
        /// </summary>
        private static readonly UserName sSentinel = new UserName();
        /// <summary>
        /// The sentinel size in bytes.
        /// </summary>
        private static int sSentinelBytes;
        #endregion

        #region Constructor
        public UserFileSource() : base()
        {
        }

        /// <summary>
        /// The sentinel's byte size depends only on the shared encoding, so it is computed once for
        /// all instances.
        /// </summary>
        static UserFileSource()
        {
            sSentinelBytes = sSentinel.serializationByteCount(sPermissionFileEncoding);
        }
        #endregion

        #region Class Methods

        #region Overrides
        /// <summary>
        /// Close the permission source refer to this object.
        /// </summary>
        public override void closePermissionSource()
        {
            // Drops the cache before closing so a reopened source never serves names from a
            // previous file.
            mMapTable = null;
            base.closePermissionSource();
        }
        #endregion

        #region IUserPermissionSource
        /// <summary>
        /// Read the user information from the permission source.
        /// </summary>
        /// <param name="userTable">The read user table.</param>
        public void readUserTable(out UserTable userTable)
        {
            // Make sure we can access the file.
            checkAccess(true);

            // Load the file into the user table.
            loadFileIntoMap(false);

            // Create a copy of the user table and return it.
            userTable = new UserTable(mMapTable);
        }

        /// <summary>
        /// Write the user table to the permission source.
        /// </summary>
        /// <param name="toWriteUserTable">The user table to write.</param>
        public void writeUserTable(UserTable toWriteUserTable)
        {
            if (toWriteUserTable == null)
            {
                throw new ArgumentNullException("toWriteUserTable");
            }

            // Make sure we can access the file.
            checkAccess(false);

            // Stored the user table to the member variable.
            mMapTable = new UserTable(toWriteUserTable);

            // Write to the file.
            try
            {
                // Start an atom write operation.
                mFileStream.beginAtomWrite();

                // Clear all the previous records.
                mFileStream.SetLength(0);

                // Write all the user names to file.
                BinaryWriter output = new BinaryWriter(mFileStream, PermissionFileSource.sPermissionFileEncoding);
                // The table serializer is expected to write the sentinel itself, since
                // appendUserName later seeks back over a trailing sentinel.
                toWriteUserTable.serialize(output);

                // Commit the write operation.
                mFileStream.Flush();

                // End the atom write operation.
                mFileStream.endAtomWrite();
            }
            catch (PermissionSourceException)
            {
                // Empty the user map if any error happen.
                mMapTable = null;

                // Permission source exceptions pass through unchanged; only other exceptions are
                // wrapped below.
                throw;
            }
            catch (Exception e)
            {
                // Empty the user map if any error happen.
                mMapTable = null;

                // Convert any other exception to Write Failed Exception.
                throw new PermissionSourceWriteFailedException(mFilePath, e);
            }
        }

        /// <summary>
        /// Append the user name to the user name table.
        /// </summary>
        /// <param name="toWriteUserName">The user name to write.</param>
        public bool appendUserName(UserName toWriteUserName)
        {
            if (toWriteUserName == null)
            {
                throw new ArgumentNullException("toWriteUserName");
            }

            // The no-one name is reserved and must never be stored as a user.
            if (toWriteUserName.isNoOne())
            {
                throw new ArgumentException("toWriteUserName is null or empty");
            }

            // Make sure we can access the file.
            checkAccess(false);

            // Load the file into the user map.
            loadFileIntoMap(false);

            // Duplicates are not written; false tells the caller nothing changed.
            if (mMapTable.has(toWriteUserName))
            {
                // The username has already existed.
                return false;
            }

            // Add the user name to user map.
            mMapTable.addName(toWriteUserName);

            // Write to the user file.
            try
            {
                // Start an atom write operation.
                mFileStream.beginAtomWrite();

                // Append the user name to file, followed by the sentinel.
                BinaryWriter tempWriter = new BinaryWriter(mFileStream, PermissionFileSource.sPermissionFileEncoding);
                // Overwrites the old trailing sentinel so the file keeps exactly one sentinel at
                // its end. An empty file has no sentinel to skip, so writing starts at position
                // zero.
                if (mFileStream.Length > 0)
                {
                    mFileStream.Seek(-sSentinelBytes, SeekOrigin.End);
                }
                // Name then sentinel, in this order; the reader treats the sentinel as the end
                // marker. For example, with a 4-byte sentinel, a 100-byte file gets the new name
                // written from byte 96.
                toWriteUserName.serialize(tempWriter);
                sSentinel.serialize(tempWriter);

                // Commit the write operation.
                mFileStream.Flush();

                // End the atom write operation.
                mFileStream.endAtomWrite();
            }
            catch (PermissionSourceException)
            {
                // Empty the user map if any error happen.
                mMapTable = null;

                throw;
            }
            catch (Exception e)
            {
                // Empty the user map if any error happen.
                mMapTable = null;

                // Convert any other exception to Write Failed Exception.
                throw new PermissionSourceWriteFailedException(mFilePath, e);
            }

            return true;
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Load all user names from file into the file map.
        /// </summary>
        /// <param name="bForce">Force load file input map.</param>
        private void loadFileIntoMap(bool bForce)
        {
            // A cached table is reused unless a reload is forced; callers rely on the cache being
            // null after any error.
            if (mMapTable != null && !bForce)
            {
                return;
            }

            // Create a new empty user map.
            mMapTable = new UserTable();

            // An empty file yields an empty table rather than a read attempt.
            if (IsEmpty)
            {
                // The user map is empty.
                return;
            }

            // Read from the user file.
            try
            {
                BinaryReader tempReader = new BinaryReader(mFileStream, PermissionFileSource.sPermissionFileEncoding);
                // Rewinds because earlier writes leave the shared stream positioned elsewhere.
                mFileStream.Seek(0, SeekOrigin.Begin);
                mMapTable.deserialize(tempReader);

                // Deserialization stops at the sentinel, so any bytes remaining after it mean the
                // file is corrupt.
                if (mFileStream.Position < mFileStream.Length)
                {
                    // The length of loaded user names is less than the file length,
                    // and the position should at the end of file,
                    // otherwise the file is corrupted.
                    throw new PermissionSourceCorruptionException(mFilePath, "sentinel username is not at the end of file");
                }
            }
            catch (PermissionSourceException)
            {
                // Empty the user map if any error happen.
                mMapTable = null;

                throw;
            }
            catch (Exception e)
            {
                // Empty the user map if any error happen.
                mMapTable = null;

                // Convert any other exception to Read Failed Exception.
                throw new PermissionSourceReadFailedException(mFilePath, e);
            }
        }
        #endregion
        #endregion
    }
}
