using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource
{
   /// <summary>
   /// [ws-id0][ws-info0]...[ws-idn][ws-infon][sentinel]
   /// </summary>
   public class WorksetPermissionFileSource : PermissionFileSource, IWorksetPermissionSource
   {

      /// <summary>
      /// In-memory copy of the file, sorted by id; null means "not loaded", so the next read or
      /// merge write reloads it from disk.
      /// </summary>
      private SortedDictionary<WorksetPermissionId, WorksetPermissionInfo> mRdMap = null;  // No need Serializable attributes

      public WorksetPermissionFileSource()
      {
      }

      #region properties

      /// <summary>
      /// use an empty workset record as sentinel
      /// </summary>
      private static readonly PermissionRecord sSentinel = new PermissionRecord( new WorksetPermissionId(), new WorksetPermissionInfo() );

      #endregion properties


      #region maintain the file

      /// <summary>
      /// Closer
      /// </summary>
      public override void closePermissionSource()
      {
         // Dropping the cache before the base close means a reopen always reads the file again,
         // not stale records.
         this.mRdMap = null;
         base.closePermissionSource();
      }
      #endregion maintain the file


      #region manage records

      /// <summary>
      /// Read all records
      /// </summary>
      /// <param name="readPermRecords">to hold the output</param>
      /// <returns>number read</returns>
      /// <exception cref="System.IO.IOException">thrown when fail</exception>
      public int readAll(ICollection<PermissionRecord> readPermRecords)
      {
         if (readPermRecords == null)
         {
            throw new ArgumentNullException("readPermRecords");
         }

         // Access is checked before loading, so a closed or wrongly opened source fails before the
         // file is touched.
         checkAccess(true);
         LoadFileIntoMap();

         int rdCount = 0;
         foreach (KeyValuePair<WorksetPermissionId, WorksetPermissionInfo> kv in mRdMap)
         {
            readPermRecords.Add(new PermissionRecord(kv.Key, kv.Value));
            rdCount++;
         }

         return rdCount;
      }

      /// <summary>
      /// Read the records for the toReadIds. 
      /// </summary>
      /// <param name="toReadIds">ids to read</param>
      /// <param name="readPermRecords">to hold the output</param>
      /// <param name="unReadIds">unread ids</param>
      /// <returns>number read</returns>
      /// <exception cref="PermissionSourceReadFailedException">thrown when fail</exception>
      public int readRecords(ICollection<WorksetPermissionId> toReadIds,
         ICollection<PermissionRecord> readPermRecords, ICollection<WorksetPermissionId> unReadIds)
      {
         if (toReadIds == null)
         {
            throw new ArgumentNullException("toReadIds");
         }

         if (readPermRecords == null)
         {
            throw new ArgumentNullException("readPermRecords");
         }

         if (unReadIds == null)
         {
            throw new ArgumentNullException("unReadIds");
         }

         checkAccess(true);
         LoadFileIntoMap();

         int rdCount = 0;
         foreach (WorksetPermissionId worksetId in toReadIds)
         {
            // Ids missing from the map are reported through unReadIds rather than as an error;
            // duplicates in toReadIds are read or reported once per occurrence.
            if (mRdMap.ContainsKey(worksetId))
            {
               readPermRecords.Add(new PermissionRecord(worksetId, mRdMap[worksetId]));
               rdCount++;
            }
            else
            {
               // A clone is added so the output does not share an instance with the caller's input
               // collection.
               unReadIds.Add((WorksetPermissionId)worksetId.Clone()); // there may be a reference to toReadIds
            }
         }

         return rdCount;
      }

      /// <summary>
      /// Read the corresponding record for the worksetId. 
      /// </summary>
      /// <param name="toReadId">worksetId to read</param>
      /// <returns>content of the record</returns>
      /// <exception cref="PermissionSourceReadFailedException">thrown when fail</exception>
      public PermissionRecord readRecord(WorksetPermissionId toReadId)
      {
         if (toReadId == null)
         {
            throw new ArgumentNullException("toReadId");
         }

         checkAccess(true);
         LoadFileIntoMap();

         if (mRdMap.ContainsKey(toReadId))
         {
            return new PermissionRecord(toReadId, mRdMap[toReadId]);
         }
         else
         {
            // A missing id gives null rather than an exception.
            return null;
         }
      }

      /// <summary>
      /// Write the records to the permission data source physically. 
      /// </summary>
      /// <param name="toWritePermRecords">records to write</param>
      /// <exception cref="PermissionSourceWriteFailedException">thrown when fail</exception>
      public void writeRecords( ICollection<PermissionRecord> toWritePermRecords )
      {
         writeRecords(toWritePermRecords, false );
      }

      /// <summary>
      /// Write all the records to the permission data source physically.
      /// Overwrite all existing records.
      /// </summary>
      /// <param name="toWritePermRecords">records to write</param>
      /// <exception cref="PermissionSourceWriteFailedException">thrown when fail</exception>
      public void writeAllRecords( ICollection<PermissionRecord> toWritePermRecords )
      {
         writeRecords(toWritePermRecords, true );
      }

      /// <summary>
      /// Delete the records of the worksetIds. 
      /// </summary>
      /// <param name="toDeleteIds">worksetIds to delete</param>
      /// <exception cref="PermissionSourceReadFailedException">thrown when fail</exception>
      public void deleteRecords(ICollection<WorksetPermissionId> toDeleteIds)
      {
         if (toDeleteIds == null)
         {
            throw new ArgumentNullException("toDeleteIds");
         }

         // Deleting needs write access; ids not in the map are ignored without error.
         checkAccess(false);
         LoadFileIntoMap();

         foreach (WorksetPermissionId worksetId in toDeleteIds)
         {
            if (mRdMap.ContainsKey(worksetId))
            {
               mRdMap.Remove(worksetId);
            }
         }
         // The whole map is rewritten even when nothing was removed.
         storeMapIntoFile();
      }

      /// <summary>
      /// Write all records ignore exist
      /// </summary>
      /// <param name="toWritePermRecords">records to write</param>
      /// <param name="bOverwrite">whether to ignore exist or not</param>
      /// <exception cref="PermissionSourceWriteFailedException">thrown when fail</exception>
      /// <exception cref="System.ArgumentException">thrown when write record type does not equal worksetId type or permInfo type</exception>
      private void writeRecords(ICollection<PermissionRecord> toWritePermRecords, bool bOverwrite)
      {
         if (toWritePermRecords == null)
         {
            throw new ArgumentNullException("toWritePermRecords");
         }

         checkAccess(false);

         if (bOverwrite)
         {
            // Overwrite starts from an empty map without reading the file, so every existing
            // record is dropped.
            mRdMap = new SortedDictionary<WorksetPermissionId, WorksetPermissionInfo>();
         }
         else
         {
            LoadFileIntoMap();
         }

         foreach (PermissionRecord worksetEntry in toWritePermRecords)
         {
            // worksetEntry.PermInfo is PermissionInfo. c# 3 can not have where 
            if (!(worksetEntry.PermElementId is WorksetPermissionId)
               || !(worksetEntry.PermInfo is WorksetPermissionInfo))
            {
               // Checked per record as the map is filled; a bad record throws before
               // storeMapIntoFile, leaving the map partly updated in memory but the file
               // unchanged.
               throw new ArgumentException("PermElementId is not a WorksetPermissionId or PermInfo is not a WorksetPermissionInfo");
            }
            // Records owned by no one are skipped, so they are never added or updated by this
            // method; an existing entry for that id stays as it was.
            if (!worksetEntry.PermInfo.Owner.isNoOne())
            {
               // Key and value are cloned so later changes by the caller cannot alter the cached
               // map.
               WorksetPermissionId curWorksetId = worksetEntry.PermElementId.Clone() as WorksetPermissionId;
               WorksetPermissionInfo curWorksetInfo = worksetEntry.PermInfo.Clone() as WorksetPermissionInfo;

               // set into map
               if (mRdMap.ContainsKey(curWorksetId))
               {
                  mRdMap[curWorksetId] = curWorksetInfo;
               }
               else
               {
                  mRdMap.Add(curWorksetId, curWorksetInfo);
               }
            }
         }

         storeMapIntoFile();
      }

      #endregion manage records; 

      #region manage the file

      /// <summary>
      /// Load the file into memory.
      /// </summary>
      /// <exception cref="PermissionSourceReadFailedException">thrown when fail</exception>
      private void LoadFileIntoMap(bool bForce = false)
      {
         // Loads only when nothing is cached or bForce is set.
         if (! (mRdMap == null || bForce))
         {
            return; // no need
         }

         // The map is replaced before the empty check, so an empty file yields an empty, non-null
         // map.
         this.mRdMap = new SortedDictionary<WorksetPermissionId, WorksetPermissionInfo>();

         if (this.IsEmpty)
         {
            return;
         }

         try
         {
            // move the position in case there are other access
            mFileStream.Seek(0, SeekOrigin.Begin); // default

            BinaryReader reader = new BinaryReader(mFileStream, sPermissionFileEncoding);

            // Seeded with the sentinel so that, if the loop body never runs, the checks after it
            // compare the sentinel with itself.
            WorksetPermissionId worksetId = sSentinel.PermElementId as WorksetPermissionId;
            WorksetPermissionInfo worksetInfo = sSentinel.PermInfo as WorksetPermissionInfo;

            while ( mFileStream.Position < mFileStream.Length)
            {
               worksetId = new WorksetPermissionId();
               worksetInfo = new WorksetPermissionInfo();
               worksetId.deserialize(reader);
               worksetInfo.deserialize(reader);
               if (!worksetId.isValid() || ! worksetInfo.isValid())
               {
                  // The first invalid pair is taken as the sentinel; whether it truly is, and
                  // whether it ends the file, is checked after the loop.
                  break; // not valid, may be finish it
               }

               // should not contain the same key.
               mRdMap.Add(worksetId, worksetInfo);
            }

            // A valid file ends exactly at a sentinel; data after it, a missing sentinel, or a
            // different invalid pair all count as corruption.
            if (mFileStream.Position < mFileStream.Length     // should be at end of file
               || !sSentinel.PermElementId.Equals(worksetId)   // should be sentinel's permElementId
               || !sSentinel.PermInfo.Equals(worksetInfo))    // should be sentinel's permInfo
            {
               throw new PermissionSourceCorruptionException(this.mFilePath, 
                  "position " + mFileStream.Position 
                  + " length " + mFileStream.Length
                  + " worksetId " + worksetId
                  + " permInfo " + worksetInfo);
            }
         }
         catch (Exception exp )
         {
            // Clearing the cache means the next call tries the file again instead of using partial
            // data.
            this.mRdMap = null;
            if (exp is PermissionSourceCorruptionException)
            {
               // Corruption is rethrown as is so callers can tell a damaged file apart from an I/O
               // failure.
               throw;
            }
            throw new PermissionSourceReadFailedException(this.mFilePath, exp);
         }
      }

      /// <summary>
      /// Store the map back into the workset permission file.
      /// </summary>
      /// <exception cref="PermissionSourceWriteFailedException">thrown when fail</exception>
      private void storeMapIntoFile()
      {
         // Nothing is written while no map is loaded, so a failed earlier load cannot blank the
         // file.
         if (mRdMap == null)
         {
            return; // no data to store
         }

         try
         {
            mFileStream.beginAtomWrite();

            // Truncating first ensures a smaller map leaves no old trailing records after the new
            // sentinel.
            mFileStream.SetLength(0); // this trunc old data

            BinaryWriter writer = new BinaryWriter(mFileStream, sPermissionFileEncoding);
            foreach (KeyValuePair<WorksetPermissionId, WorksetPermissionInfo> kv in mRdMap)
            {
               // Records go out in the map's sorted order, each id followed by its info, which is
               // the order LoadFileIntoMap reads them back.
               kv.Key.serialize(writer);
               kv.Value.serialize(writer);
            }

            // put in sentinel
            sSentinel.serialize(writer);

            // Flushed before endAtomWrite so all buffered bytes are inside the atomic write.
            writer.Flush();
            mFileStream.endAtomWrite();
         }
         catch (Exception exp)
         {
            // After a failed write the disk state is uncertain, so the cache is dropped to force a
            // reload.
            this.mRdMap = null; // next time load from disk
            throw new PermissionSourceWriteFailedException(this.mFilePath, exp);
         }
      }
      #endregion manage the file
   }
}
