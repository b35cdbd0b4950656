using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource
{
   public class ElementPermissionFileSource : PermissionFileSource, IElementPermissionSource
   {
      /// <summary>
      /// Set when records change in memory and cleared only after a successful write.
      /// </summary>
      private bool mIsDirty = false; // means dirty
      private bool mHaveLoad = false; //default not load

      /// <summary>
      /// Now memory store in disk layout
      /// memory store as
      ///   [header0]...[headern][record0]...[recordn][sentinel0]...[sentineln]
      /// </summary>
      private SortedDictionary<ElementPermissionId, PermissionInfo > mPermRecordDict = null;
      private PermissionRecord mStandardHeaderPermRecord = null;
      /// <summary>
      /// Written as the header id's element value so a foreign or damaged file is rejected at load.
      /// </summary>
      internal static readonly int headerMagicNumber = Convert.ToInt32("CEFAEDFE", 16);
      private PermissionRecord mStandardSentinelPermRecord = null;
  
      public ElementPermissionFileSource()
      {
      }

      #region maintain the file

      /// <summary>
      /// [header0 ... headern][record0 ... recordn][sentinel0 ... sentinelm]
      /// </summary>
      /// <param name="sourcePath"></param>
      /// <param name="formatVersion"></param>
      public override void openPermissionSource(string sourcePath, PermissionsFormatVersion formatVersion, SourceOption sourceOption, bool bReadOnly)
      {
         base.openPermissionSource(sourcePath, formatVersion, sourceOption, bReadOnly);

         // Header and sentinel depend on the format version, so they are built only after the base
         // open has set it.
         ElementPermissionId headerElementPermissionId = new ElementPermissionId(new GUIDValue(), new OriginalElementId(headerMagicNumber));
         this.mStandardHeaderPermRecord = new PermissionRecord(headerElementPermissionId, createPermissionInfo());
         this.mStandardSentinelPermRecord = new PermissionRecord(new ElementPermissionId(), createPermissionInfo());
      }

      /// <summary>
      /// override the close the permission source
      /// </summary>
      public override void closePermissionSource()
      {
         this.mIsDirty = false;
         this.mHaveLoad = false;
         this.mPermRecordDict = null;
         base.closePermissionSource();
      }
   
      #endregion maintain the file

      #region manage the records

      /// <summary>
      /// Read all the records in mPermRecordDict
      /// </summary>
      /// <param name="readPermRecords"></param>
      /// <returns></returns>
      public int readAll(ICollection<PermissionRecord> readPermRecords)
      {
         checkAccess(true);
         // Unlike the workset source, a null output collection is not checked here and fails only
         // when records are added.
         loadFileIntoMemory();

         int count = 0;
         foreach (ElementPermissionId elementPermId in mPermRecordDict.Keys)
         {
            readPermRecords.Add( new PermissionRecord(elementPermId, mPermRecordDict[elementPermId]));
            ++count;
         }
         return count;
      }

      /// <summary>
      /// Accessor to read the element permission record from the mPermRecordDict
      /// </summary>
      /// <param name="toReadIds"></param>
      /// <param name="readPermRecords"></param>
      /// <param name="deletedPermRecords"></param>
      public void readRecords(ICollection<ElementPermissionId> toReadIds, ICollection<PermissionRecord> readPermRecords, ICollection<PermissionRecord> deletedPermRecords)
      {
         checkAccess(true);
         loadFileIntoMemory();

         foreach (ElementPermissionId id in toReadIds)
         {
            if (mPermRecordDict.ContainsKey(id))
            {
               PermissionRecord record = new PermissionRecord(id, mPermRecordDict[id]);
               // Records stamped with DeletedFromCentralEpisodeId are kept in the file but
               // returned as deleted.
               if (record.PermInfo.GrantDate.Equals(EpisodeId.DeletedFromCentralEpisodeId))
               {
                  deletedPermRecords.Add(record);
               }
               else
               {
                  readPermRecords.Add(record);
               }
            }
            else if ( mFormatVersion == PermissionsFormatVersion.Permission20121Format )
            {
               // create a deleted, guess it is deleted
               ElementPermissionInfo deletedInfo = new ElementPermissionInfo(UserId.NoOne, EpisodeId.DeletedFromCentralEpisodeId);
               deletedPermRecords.Add(new PermissionRecord(id, deletedInfo));
            }
         }
      }

      /// <summary>
      /// This method is not support by Revit Server 2013
      /// </summary>
      /// <param name="worksetPermissionId"></param>
      /// <param name="elements"></param>
      public void readRecords(WorksetPermissionId worksetPermissionId, ICollection<PermissionRecord> elements)
      {
         throw new NotSupportedException("DataStorage.Permissions.ElementPermissionFileSource.readRecords is not supported by Revit Server 2013 and earlier version."); 
      }

      /// <summary>
      /// Accessor to read the up-to-date permissions of a single element
      /// </summary>
      /// <param name="toReadId"></param>
      /// <param name="bDeleted"></param>
      /// <returns></returns>
      public PermissionRecord readRecord(ElementPermissionId toReadId, out bool bDeleted)
      {
         checkAccess(true);
         loadFileIntoMemory();

         bDeleted = false;

         if (mPermRecordDict.ContainsKey(toReadId))
         {
            PermissionRecord permRecord = new PermissionRecord(toReadId, mPermRecordDict[toReadId]);
            // bDeleted is set to false first, so it holds a defined value even when null is
            // returned.
            bDeleted = permRecord.PermInfo.GrantDate.Equals(EpisodeId.DeletedFromCentralEpisodeId);
            return permRecord;
         }
         else if (mFormatVersion == PermissionsFormatVersion.Permission20121Format)
         {
            bDeleted = true; // must be deleted in permission 2012.1 format
            ElementPermissionInfo deletedInfo = new ElementPermissionInfo( UserId.NoOne, EpisodeId.DeletedFromCentralEpisodeId) ;
            return new PermissionRecord(toReadId, deletedInfo);
         }
         else
         {
            return null;   // not found
         }
      }

      /// <summary>
      /// Search for all elements whose permissions have been updated since the given episodeId.
      /// </summary>
      /// <param name="lastCommonEpisodeId"></param>
      /// <param name="checkedOutElements"></param>
      /// <param name="updatedElements"></param>
      /// <param name="deletedElements"></param>
      public void readUpdatedRecords(EpisodeId lastCommonEpisodeId, ICollection<PermissionRecord> checkedOutElements,
         ICollection<PermissionRecord> updatedElements, ICollection<ElementPermissionId> deletedElements)
      {
         // Only formats up to 2012.1 support this query.
         if (mFormatVersion > PermissionsFormatVersion.Permission20121Format)
         {
            throw new NotSupportedException("DataStorage.Permissions.ElementPermissionFileSource.readUpdatedRecords is not supported by Revit Server 2012 and later version."); 
         }

         checkAccess(true);

         loadFileIntoMemory();

         foreach (ElementPermissionId id in mPermRecordDict.Keys)
         {
            PermissionInfo permInfo = mPermRecordDict[id];

            EpisodeId episodeId = permInfo.GrantDate;

            if (episodeId.Equals(EpisodeId.DeletedFromCentralEpisodeId))
            {
               deletedElements.Add(id);
            }
            else
            {
               // Owned elements count as checked out whatever their episode; the rest count as
               // updated only with a valid episode later than lastCommonEpisodeId.
               if (permInfo.Owner.isNoOne() == false && permInfo.Owner.isUnassigned() == false)
               {
                  checkedOutElements.Add(new PermissionRecord(id, permInfo));
               }
               else if (episodeId.isValid() && (episodeId.CompareTo(lastCommonEpisodeId) > 0))
               {
                  updatedElements.Add(new PermissionRecord(id, permInfo));
               }
            }
         }
      }

      /// <summary>
      /// Accessor to read the updated permissions for a transactionId,
      /// according to TransactionHistory
      /// </summary>
      /// <param name="transactionId"></param>
      /// <param name="updatedRecords"></param>
      /// <param name="deletedRecords"></param>
      public void readRecords(TransactionId transactionId, ICollection<PermissionRecord> updatedRecords, ICollection<PermissionRecord> deletedRecords)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Write a whole bunch of Element update information together
      /// Three parts
      /// </summary>
      /// <param name="transactionId"></param>
      /// <param name="updatedRecords"></param>
      /// <param name="addedRecords"></param>
      /// <param name="deletedRecords"></param>
      public void writeRecords(TransactionId transactionId, ICollection<PermissionRecord> updatedRecords, ICollection<PermissionRecord> addedRecords, ICollection<PermissionRecord> deletedRecords)
      {
         // Updated, added and deleted records are merged into one list; a later record for the
         // same id replaces an earlier one, so deleted records win over updates and additions for
         // an id.
         List<PermissionRecord> updatedRecs = new List<PermissionRecord>();
         if ((updatedRecords != null) && (updatedRecords.Count > 0))
         {
            updatedRecs.AddRange(updatedRecords);
         }
         if ((addedRecords != null) && (addedRecords.Count > 0))
         {
            updatedRecs.AddRange(addedRecords);
         }
         if ((deletedRecords != null) && (deletedRecords.Count > 0))
         {
            updatedRecs.AddRange(deletedRecords);
         }

         // transactionId is passed on but the write itself does not use it.
         writeRecords(transactionId, updatedRecs, false);
      }

      /// <summary>
      /// Flush all records to the disk
      /// </summary>
      /// <param name="transactionId"></param>
      /// <param name="toWritePermRecords"></param>
      public void writeAllRecords(TransactionId transactionId, ICollection<PermissionRecord> toWritePermRecords)
      {
         writeRecords(transactionId, toWritePermRecords, true);
      }

      /// <summary>
      /// Update : Write the records to the permission data source mPermRecordDict
      ///          and sync it to the disk.
      /// </summary>
      /// <param name="toWritePermRecords"></param>
      private void writeRecords(TransactionId transactionId, ICollection<PermissionRecord> toWritePermRecords, bool bOverwrite)
      {
         checkAccess(false);

         if (bOverwrite)
         {
            mPermRecordDict = new SortedDictionary<ElementPermissionId, PermissionInfo >();
            mIsDirty = true;
         }
         else
         {
            loadFileIntoMemory();
         }

         if (toWritePermRecords != null)
         {
            ElementPermissionId permId;
            // dispose a series of records which will be written. 
            // all update(updated, add, delete ) together . so directly overwrite.
            foreach (PermissionRecord rec in toWritePermRecords)
            {
               permId = rec.PermElementId.Clone() as ElementPermissionId;
               // Plain indexing both adds and replaces, so no records are filtered here, including
               // ones owned by no one.
               mPermRecordDict[permId] = rec.PermInfo.Clone() as PermissionInfo;
               mIsDirty = true;
            }
         }
         // Even with nothing to write, a dirty map or an empty file is still written.
         syncMemoryFileToDisk();
      }
      #endregion manage the record
      #region manage the file

      private void loadFileIntoMemory(bool bForce = false)
      {
         // Both flags must hold; the catch nulls the map without clearing mHaveLoad, so the null
         // check forces the reload.
         if (this.mHaveLoad && this.mPermRecordDict != null && !bForce)
         {
            return;// no force, and have load.  just return
         }

         // reset the map
         this.mPermRecordDict = new SortedDictionary<ElementPermissionId, PermissionInfo >();

         if (this.IsEmpty)
         {
            return; // nothing to do
         }

         // move the position, in case there are other access
         mFileStream.Seek(0, SeekOrigin.Begin); // default

         BinaryReader reader = new BinaryReader(this.mFileStream, sPermissionFileEncoding);

         ElementPermissionId permId = new ElementPermissionId();
         PermissionInfo permInfo = createPermissionInfo();

         // The header is read outside the try, so a failure here propagates unwrapped and leaves
         // the map empty.
         permId.deserialize(reader);
         permInfo.deserialize(reader);

         PermissionRecord tempPermRecord = new PermissionRecord(permId, permInfo);
         // Header mismatch is reported as corruption and the map stays as a new, empty one.
         if (!tempPermRecord.Equals(mStandardHeaderPermRecord)) 
         {
            throw new PermissionSourceCorruptionException(this.mFilePath, "bad header magic");
         }


         try
         {
            while (true) // prematurely terminated : data missing 
            {
               permId = new ElementPermissionId();
               permInfo = createPermissionInfo();

               permId.deserialize(reader);
               permInfo.deserialize(reader);

               // Any invalid pair must be the sentinel and also the last bytes of the file; every
               // other case names its own kind of corruption.
               if (!permId.isValid() ||  !permInfo.isValid())
               {
                  tempPermRecord = new PermissionRecord(permId, permInfo);
                  bool atSentinel = tempPermRecord.Equals(mStandardSentinelPermRecord);
                  bool atStreamEnd = (reader.BaseStream.Position == reader.BaseStream.Length);
                  if (atSentinel && atStreamEnd)
                  {
                     break;                                          // end of valid records 
                  }
                  else if ( atSentinel && !atStreamEnd) 
                  {
                     throw new PermissionSourceCorruptionException(this.mFilePath, "premature sentinel"); // vestigial record
                  }
                  else if (!atSentinel && atStreamEnd)               // no sentinel 
                  {
                     throw new PermissionSourceCorruptionException(this.mFilePath, "missing or corrupt sentinel");
                  }
                  else 
                  {
                     throw new PermissionSourceCorruptionException(this.mFilePath, "invalid element permission record"); // invalid record/midstream sentinel
                  }
               }

               // should not contain the same key in one file.
               this.mPermRecordDict.Add(permId, permInfo);
            }
         }
         catch (Exception exp)
         {
            this.mPermRecordDict = null; // dirty, after read this file later, new workset map will be gotten
            if (exp is PermissionSourceCorruptionException)
            {
               throw;
            }
            else if (reader.BaseStream.Position >= reader.BaseStream.Length)
            {
               throw new PermissionSourceCorruptionException(this.mFilePath, exp.Message);
            }
            else
            {
               throw new PermissionSourceReadFailedException(this.mFilePath, exp);
            }
         }
         // Reached only after the sentinel break, so mHaveLoad marks a fully read file.
         mHaveLoad = true;
      }

      /// <summary>
      /// check whether the memory data is synced with the disk file. If so, return.
      /// otherwise, write data from memory to the disk
      /// </summary>
      private void syncMemoryFileToDisk(bool bForceSync = false)
      {
         // An empty file is always written so it gains at least a header and sentinel.
         if (!mIsDirty && !bForceSync && !IsEmpty)
         {
            return;   // no sync necessary
         }

         try
         {
            mFileStream.beginAtomWrite();

            // trunc off existed data;
            mFileStream.SetLength(0);
            // move the position. incase there any other access
            mFileStream.Seek(0, SeekOrigin.Begin);


            BinaryWriter writer = new BinaryWriter(mFileStream, sPermissionFileEncoding);

            // write header
            mStandardHeaderPermRecord.serialize(writer);

            // write main body
            foreach (ElementPermissionId permId in this.mPermRecordDict.Keys)
            {
               permId.serialize(writer);
               mPermRecordDict[permId].serialize(writer);
            }

            // write sentinel
            mStandardSentinelPermRecord.serialize(writer);

            writer.Flush();

            // Cleared before endAtomWrite; if that throws, the catch drops the map, so no stale
            // cache survives.
            this.mIsDirty = false;

            mFileStream.endAtomWrite();
         }
         catch (Exception exp)
         {
            this.mPermRecordDict = null; // dirty, next time load from the disk
            // Both are reset so the next load rereads the disk instead of trusting memory.
            this.mHaveLoad = false;
            throw new PermissionSourceWriteFailedException(this.mFilePath, exp);
         }
      }

      /// <summary>
      /// create a permission info for the mPermRecordDict
      /// </summary>
      /// <returns></returns>
      private PermissionInfo createPermissionInfo()
      {
         // The info type must match the file format because each type reads its own binary layout.
         if (mFormatVersion == PermissionsFormatVersion.Permission20121Format)
         {
            return new ElementPermissionInfo();
         }
         else
         {
            return new ElementPermissionInfoExt();
         }
      }
      #endregion manage the file
   }
}
