/*
 * Keeps permission requests in a binary file and caches them in memory as a RequestsPack. Reads go
 * through loadFromFile, which fills the cache once and reuses it until the source is closed or a
 * failure clears it. writeAll rewrites the whole file from a clone of the given pack, and
 * appendRequests merges into the cache and then calls writeAll. The file holds a request count,
 * then a readable-info count when the format version supports it, then the requests, then id/info
 * pairs. Any failure drops the cache, so the next call reloads from disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource
{
    public class RequestFileSource : PermissionFileSource, IRequestPermissionSource
    {
        /// <summary>
        /// Cached contents of the file. Null means it is not loaded yet or was discarded after a
        /// failure, and loadFromFile refills it on demand.
        /// </summary>
        RequestsPack                    mRequestsPack;

        public RequestFileSource()
            : base()
        {
        }
      
        /// <summary>
        /// Clearing the cache before closing means a reopened source rereads the file instead of
        /// serving requests loaded earlier.
        /// </summary>
        public override void closePermissionSource()
        {
            //make mRequestsPack empty when the source is released to prevent mem waste.
            mRequestsPack = null;
            base.closePermissionSource();
        }
        
        /// <summary>
        /// Loads the file into the cache if needed and appends the cached requests to the caller's
        /// pack. It returns the number of requests in the file, not the size of the caller's pack
        /// after appending.
        /// </summary>
        public int readAll(RequestsPack requestsPack)
        {
            if (requestsPack == null)
                throw new ArgumentNullException("requestsPack");
            
            checkAccess(true);
            loadFromFile(false);
            requestsPack.append(mRequestsPack);
            
            return mRequestsPack.Requests.Count;
        }
        
        public void writeAll(RequestsPack toWriteRequestsPack)
        {
            if (toWriteRequestsPack == null)
                throw new ArgumentNullException("toWriteRequestsPack");
            
            checkAccess(false);
            // The pack is validated before the file is touched, so an invalid pack leaves the
            // existing contents intact.
            if (!RequestPermissionSourceUtility.checkRequestsPack(toWriteRequestsPack))
                throw new ArgumentException("requestsPack is not a valid requests pack");
            
            // The cache holds a clone, so later edits to the caller's pack do not change what this
            // source reports as written.
            mRequestsPack = toWriteRequestsPack.Clone() as RequestsPack;
            
            try {
                mFileStream.beginAtomWrite();
                // Truncating first keeps bytes from a longer earlier write from trailing the new
                // data.
                mFileStream.SetLength(0);
                
                BinaryWriter binWriter = new BinaryWriter(mFileStream, sPermissionFileEncoding);
                
                // For example, with 2 requests and 1 readable entry under a version that has
                // readable info, the file starts with the ints 2 and 1. Both requests follow, then
                // one id/info pair.
                int reqNum = mRequestsPack.Requests.Count;
                binWriter.Write(reqNum);
                
                // The second count is written only for versions that carry readable element info.
                // loadFromFile uses the same test, so both sides agree on whether the second
                // header int exists.
                if (hasReadableElementInfo())
                {
                    int  mReadableNum = mRequestsPack.ReadableElementInfoMap.Keys.Count;
                    binWriter.Write(mReadableNum);
                }

                foreach (var req in mRequestsPack.Requests)
                    req.serialize(binWriter);
                
                if (hasReadableElementInfo())
                {
                    // Each entry is written key first and then value, the order loadFromFile reads
                    // them back in.
                    foreach (KeyValuePair<ElementPermissionId, ReadableElementInfo> entry in mRequestsPack.ReadableElementInfoMap)
                    {
                        entry.Key.serialize(binWriter);
                        entry.Value.serialize(binWriter);
                    }
                }
              
                mFileStream.Flush();
                mFileStream.endAtomWrite();
            }
            catch (PermissionSourceException) {
                // The cache may now hold a pack that never reached the file, so it is cleared.
                // Source exceptions propagate unchanged, and anything else is wrapped with the
                // file path.
                mRequestsPack = null;
                throw;
            } 
            catch (Exception ex) {
                mRequestsPack = null;
                throw new PermissionSourceWriteFailedException(mFilePath, ex);
            }
        }

        /// <summary>
        /// Returns false without writing if any incoming request is already cached, so a partly
        /// duplicated pack adds nothing. Otherwise it extends the cache in place and rewrites the
        /// whole file through writeAll.
        /// </summary>
        public bool appendRequests(RequestsPack toAppendRequestsPack)
        {
            if (toAppendRequestsPack == null)
                throw new ArgumentNullException("toAppendRequestsPack");
            
            checkAccess(false);

            loadFromFile(false);

            foreach (var req in toAppendRequestsPack.Requests) {
                if (mRequestsPack.Requests.Contains(req))
                    return false;
            }
            
            // The cache now already holds the merged pack. If writeAll fails, the cache is cleared
            // below so it never reports requests that were not saved.
            mRequestsPack.append(toAppendRequestsPack);

            try {
                writeAll(mRequestsPack);
            } 
            catch (PermissionSourceException) {
                mRequestsPack = null;
                throw;
            } 
            catch (Exception ex) {
                mRequestsPack = null;
                throw new PermissionSourceWriteFailedException(mFilePath, ex);
            }

            return true;
        }


        /// <summary>
        /// Fills the cache from the file unless it is already loaded and bForce is false. An empty
        /// source or a zero-length stream yields an empty pack. Reading stops early at end of
        /// stream, so a truncated file shows up as fewer items than its header promised and is
        /// reported as corruption.
        /// </summary>
        private void loadFromFile(bool bForce)
        {
            if (mRequestsPack != null && !bForce)
                return;
            
            // A fresh pack replaces any earlier cache, so a forced reload never mixes old and new
            // items.
            mRequestsPack = new RequestsPack();
            
            if (this.IsEmpty)
                return;
            
            try {
                BinaryReader binReader = new BinaryReader(mFileStream, sPermissionFileEncoding);
                
                // The stream position may be left anywhere by earlier writes, so reading restarts
                // from the beginning.
                mFileStream.Seek(0, SeekOrigin.Begin);
                int reqNum = -1;
                int readableNum = -1;
                if (mFileStream.Length == 0)
                {
                    reqNum = 0;
                    readableNum = 0;
                }
                else
                {
                    if (!hasReadableElementInfo())
                    {
                        reqNum = binReader.ReadInt32();
                        readableNum = 0;
                    }
                    else
                    {
                        reqNum = binReader.ReadInt32();
                        readableNum = binReader.ReadInt32();
                    }
                }

                if (reqNum < 0)
                    throw new PermissionSourceCorruptionException(mFilePath, "request count is negative or missing");
                
                if (readableNum < 0)
                    throw new PermissionSourceCorruptionException(mFilePath, "readable count is negative or missing");

                // The position check stops at end of file. For example, a header of 5 with only 3
                // stored requests leaves 3 in the pack, and the count check below then throws.
                for (int i = 0; (i < reqNum) && (mFileStream.Position < mFileStream.Length); ++i) {
                    ElementPermissionRequest req = new ElementPermissionRequest();
                    req.deserialize(binReader);
                    mRequestsPack.Requests.Add(req);
                }

                if (mRequestsPack.Requests.Count < reqNum)
                    throw new PermissionSourceCorruptionException(mFilePath, "more or less requests");

                for (int i = 0; (i < readableNum) && (mFileStream.Position < mFileStream.Length); ++i)
                {
                    ElementPermissionId mPermissiondId = new ElementPermissionId();
                    ReadableElementInfo readableElementInfo = new ReadableElementInfo();
                    mPermissiondId.deserialize(binReader);
                    readableElementInfo.deserialize(binReader);
                    // A repeated id in the file is treated as corruption instead of overwriting
                    // the earlier entry.
                    if (!mRequestsPack.ReadableElementInfoMap.ContainsKey(mPermissiondId))
                    {
                        mRequestsPack.ReadableElementInfoMap.Add(mPermissiondId, readableElementInfo);
                    }
                    else
                    {
                        throw new PermissionSourceCorruptionException(mFilePath, "Two same ElementPermissionId for readableElementInfoMap.");
                    }
                }
                
                // This is the same validation writeAll applies before writing.
                if (!RequestPermissionSourceUtility.checkRequestsPack(mRequestsPack))
                    throw new PermissionSourceCorruptionException(mFilePath, "Invalid requests pack");

                if (mRequestsPack.ReadableElementInfoMap.Count < readableNum)
                    throw new PermissionSourceCorruptionException(mFilePath, "more or less readable element info");

            } 
            catch (PermissionSourceException) {
                // A half-filled pack is discarded so it is never reused. Non-source exceptions are
                // rethrown below as read failures.
                mRequestsPack = null;
                throw;
            } 
            catch (Exception ex) {
                mRequestsPack = null;
                throw new PermissionSourceReadFailedException(mFilePath, ex);
            }
        }
        /// <summary>
        /// True when the file's format version is at least the one that added readable element info
        /// to requests.
        /// </summary>
        private bool hasReadableElementInfo()
        {
            return this.mFormatVersion >= PermissionsFormatVersion.AddReadableElementInfoInRequest;
        }
    }
}
