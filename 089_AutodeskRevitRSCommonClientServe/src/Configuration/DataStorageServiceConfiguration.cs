/*
 * Maps a configuration-file section to typed settings: a required default storage path, a
 * free-disk-space floor, chunking limits, lock-retry counts and intervals, and two keyed
 * collections of child elements. The configuration runtime fills each collection by calling
 * CreateNewElement for every child tag and storing the result under the key from GetElementKey.
 * IsRequired only checks that an attribute is present, so the string getters also check for empty
 * values and throw a plain Exception when the property is read.
 */
using System.Configuration;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Configuration
{
   internal class DataStorageServiceConfiguration : ConfigurationSection
   {
      [ConfigurationProperty("DefaultStoragePath", IsRequired = true)]
      public string DefaultStoragePath
      {
         get
         {
            // The indexer returns the stored value as object. Casting to string and then testing
            // IsNullOrEmpty rejects both an unset and an empty attribute at read time.
            var ret = (string)this["DefaultStoragePath"];
            if (string.IsNullOrEmpty(ret))
            {
               throw new System.Exception("DefaultStoragePath can not be empty");
            }
            return ret;
         }

         set
         {
            this["DefaultStoragePath"] = value;
         }
      }

      /// <summary>
      /// The default is written as a long so that it matches the property type the getter unboxes
      /// to. If the attribute is omitted, the getter returns 200.
      /// </summary>
      [ConfigurationProperty("LowLimitOfFreeDiskSpaceInMB", IsRequired = false, DefaultValue = (long)200)]
      public long LowLimitOfFreeDiskSpaceInMB
      {
         get
         {
            return (long)this["LowLimitOfFreeDiskSpaceInMB"];
         }

         set
         {
            this["LowLimitOfFreeDiskSpaceInMB"] = value;
         }
      }
      
      /// <summary>
      /// Optional, and unlike LowLimitOfFreeDiskSpaceInMB it declares no default. When the
      /// attribute is absent, the getter returns whatever the configuration system supplies for a
      /// long.
      /// </summary>
      [ConfigurationProperty("MinChunkSizeInKB", IsRequired = false)]
      public long MinChunkSizeInKB
      {
         get
         {
            return (long)this["MinChunkSizeInKB"];
         }

         set
         {
            this["MinChunkSizeInKB"] = value;
         }
      }

      [ConfigurationProperty("MaxThreadsForChunking", IsRequired = false)]
      public long MaxThreadsForChunking
      {
         get
         {
            return (long)this["MaxThreadsForChunking"];
         }

         set
         {
            this["MaxThreadsForChunking"] = value;
         }
      }

      /// <summary>
      /// Read-only property. The collection object is built from the section's child elements, so
      /// callers reach entries through it rather than replacing it.
      /// </summary>
      [ConfigurationProperty("DiskStorages", IsRequired = false)]
      public DiskStoragesCollection DiskStorages
      {
         get
         {
            return (DiskStoragesCollection)this["DiskStorages"];
         }
      }

      [ConfigurationProperty("ModelToStorageMapEntries", IsRequired = false)]
      public ModelToStorageMapEntriesCollection ModelToStorageMapEntries
      {
         get
         {
            return (ModelToStorageMapEntriesCollection)this["ModelToStorageMapEntries"];
         }
      }

      /// <summary>
      /// This is one of four retry settings that have no setter, so their values come only from the
      /// file or from the declared defaults. Each default is a uint literal such as 10U, which
      /// matches the getter's (uint) cast.
      /// </summary>
      [ConfigurationProperty("AdminCancelLockRetryTimes", IsRequired = false, DefaultValue = 10U)]
      public uint AdminCancelLockRetryTimes
      {
         get
         {
            return (uint)this["AdminCancelLockRetryTimes"];
         }
      }

      [ConfigurationProperty("AdminCancelLockRetryInterval", IsRequired = false, DefaultValue = 2000U)]
      public uint AdminCancelLockRetryInterval
      {
         get
         {
            return (uint)this["AdminCancelLockRetryInterval"];
         }
      }

      [ConfigurationProperty("AdminWaitClientUnlockRetryTimes", IsRequired = false, DefaultValue = 50U)]
      public uint AdminWaitClientUnlockRetryTimes
      {
         get
         {
            return (uint)this["AdminWaitClientUnlockRetryTimes"];
         }
      }

      [ConfigurationProperty("AdminWaitClientUnlockRetryInterval", IsRequired = false, DefaultValue = 2000U)]
      public uint AdminWaitClientUnlockRetryInterval
      {
         get
         {
            return (uint)this["AdminWaitClientUnlockRetryInterval"];               
         }
      }
   }

   /// <summary>
   /// BasicMap makes the entries appear as child tags named by ElementName, here "DiskStorage",
   /// directly under the collection, without add, remove or clear tags.
   /// </summary>
   internal class DiskStoragesCollection : ConfigurationElementCollection
   {
      protected override ConfigurationElement CreateNewElement()
      {
         return new DiskStorageElement();
      }

      protected override object GetElementKey(ConfigurationElement element)
      {
         // The key is StorageName, whose getter throws when the name is empty, so an unnamed entry
         // fails as soon as it is keyed.
         return ((DiskStorageElement)element).StorageName;
      }

      public override ConfigurationElementCollectionType CollectionType
      {
         get
         {
            return ConfigurationElementCollectionType.BasicMap;
         }
      }

      protected override string ElementName
      {
         get
         {
            return "DiskStorage";
         }
      }
   }

   /// <summary>
   /// Both attributes are required. Their getters also throw on an empty string, which presence
   /// checking alone would accept.
   /// </summary>
   public class DiskStorageElement : ConfigurationElement
   {
      #region public properties

      [ConfigurationProperty("StorageName", IsRequired = true)]
      public string StorageName
      {
         get
         {
            var ret = (string)this["StorageName"];
            if (string.IsNullOrEmpty(ret))
            {
               throw new System.Exception("StorageName can not be empty");
            }
            return ret;
         }

         set
         {
            this["StorageName"] = value;
         }
      }

      [ConfigurationProperty("StoragePath", IsRequired = true)]
      public string StoragePath
      {
         get
         {
            var ret = (string)this["StoragePath"];
            if (string.IsNullOrEmpty(ret))
            {
               throw new System.Exception("StoragePath can not be empty");
            }
            return ret;
         }

         set
         {
            this["StoragePath"] = value;
         }
      }
      #endregion
   }

   /// <summary>
   /// Same BasicMap pattern as DiskStoragesCollection, but its entries are tagged
   /// "ModelToStorageMapEntry" and keyed by ModelName.
   /// </summary>
   internal class ModelToStorageMapEntriesCollection : ConfigurationElementCollection
   {
      protected override ConfigurationElement CreateNewElement()
      {
         return new ModelToStorageMapEntryElement();
      }

      protected override object GetElementKey(ConfigurationElement element)
      {
         return ((ModelToStorageMapEntryElement)element).ModelName;
      }

      public override ConfigurationElementCollectionType CollectionType
      {
         get
         {
            return ConfigurationElementCollectionType.BasicMap;
         }
      }

      protected override string ElementName
      {
         get
         {
            return "ModelToStorageMapEntry";
         }
      }
   }

   public class ModelToStorageMapEntryElement : ConfigurationElement
   {
      #region public properties

      [ConfigurationProperty("ModelName", IsRequired = true)]
      public string ModelName
      {
         get
         {
            var ret = (string)this["ModelName"];
            if (string.IsNullOrEmpty(ret))
            {
               throw new System.Exception("ModelName can not be empty");
            }
            return ret;
         }

         set
         {
            this["ModelName"] = value;
         }
      }

      /// <summary>
      /// Optional, and the getter has no empty check, so callers can receive null or an empty
      /// string here.
      /// </summary>
      [ConfigurationProperty("StorageName", IsRequired = false)]
      public string StorageName
      {
         get
         {
            return (string)this["StorageName"];
         }

         set
         {
            this["StorageName"] = value;
         }
      }
      #endregion
   }
}
