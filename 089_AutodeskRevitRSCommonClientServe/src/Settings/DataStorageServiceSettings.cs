/*
 * Exposes the data storage service settings read from the DataStorageServiceConfiguration section
 * of the application config file. The section is loaded on first use and cached. The constructor
 * triggers that load and copies the scalar values into fields, so it throws
 * ConfigurationErrorsException when the section is missing, and later edits to the file are not
 * seen. The disk storage and model-to-storage collections are instead read from the cached section
 * object on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Configuration;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Settings
{
    /// <summary>
    /// Settings of the Revit data storage service.
    /// </summary>
    public class DataStorageServiceSettings : IDataStorageServiceSettings
    {
        /// <summary>
        /// Null until the first ServiceConfig access, and never reset after that.
        /// </summary>
        private DataStorageServiceConfiguration m_serviceConfig;
        /// <summary>
        /// Get and set the service config instance.
        /// </summary>
        DataStorageServiceConfiguration ServiceConfig
        {
            get
            {
                if (m_serviceConfig == null)
                {
                    string cfgSectionName = "DataStorageServiceConfiguration";
                    // Refreshing first makes the read come from the file on disk rather than from
                    // a copy ConfigurationManager has already cached.
                    ConfigurationManager.RefreshSection(cfgSectionName);

                    m_serviceConfig = (DataStorageServiceConfiguration)ConfigurationManager.GetSection(cfgSectionName);
                    if (m_serviceConfig == null)
                    {
                        // A missing section is fatal; because the constructor reads ServiceConfig,
                        // no instance can be built without it.
                        throw new ConfigurationErrorsException(System.String.Format("{0} section not found in application config file", cfgSectionName));
                    }
                }

                return m_serviceConfig;
            }
        }

        /// <summary>
        /// Get the disk storage entries.
        /// </summary>
        IEnumerable<DiskStorageElement> DiskStorages
        {
            get
            {
                // Cast is deferred, so each element is converted while the caller enumerates, and
                // an element of any other type throws InvalidCastException at that point.
                return ServiceConfig.DiskStorages.Cast<DiskStorageElement>();
            }
        }

        /// <summary>
        /// This and the private properties below are plain wrappers over their fields, set only in
        /// the constructor.
        /// </summary>
        private string m_defaultStoragePath;
        /// <summary>
        /// Get and set the default storage path
        /// </summary>
        private string DefaultStoragePath
        {
            get
            {
                return this.m_defaultStoragePath;
            }

            set
            {
                this.m_defaultStoragePath = value;
            }
        }

        private long m_lowLimitOfFreeDiskSpaceInMB;
        /// <summary>
        /// Get and set the low limit of free disk space in MB
        /// </summary>
        private long LowLimitOfFreeDiskSpaceInMB
        {
            get
            {
                return this.m_lowLimitOfFreeDiskSpaceInMB;
            }

            set
            {
                this.m_lowLimitOfFreeDiskSpaceInMB = value;
            }
        }

        private long m_minChunkSizeInKB;
        /// <summary>
        /// Get and set the min chunk size limit in KB
        /// </summary>
        private long MinChunkSizeInKB
        {
            get
            {
                return this.m_minChunkSizeInKB;
            }

            set
            {
                this.m_minChunkSizeInKB = value;
            }
        }

        private long m_maxThreadsForChunking;
        /// <summary>
        /// Get and set the maximum threads for chunking
        /// </summary>
        private long MaxThreadsForChunking
        {
            get
            {
                return this.m_maxThreadsForChunking;
            }

            set
            {
                this.m_maxThreadsForChunking = value;
            }
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public DataStorageServiceSettings()
        {
            // This first access loads the section; the lines that follow use the cached object.
            this.DefaultStoragePath = ServiceConfig.DefaultStoragePath;
            this.LowLimitOfFreeDiskSpaceInMB = ServiceConfig.LowLimitOfFreeDiskSpaceInMB;
            this.MinChunkSizeInKB = ServiceConfig.MinChunkSizeInKB;
            this.MaxThreadsForChunking = ServiceConfig.MaxThreadsForChunking;
            this.m_adminCancelLockRetryTimes = ServiceConfig.AdminCancelLockRetryTimes;
            this.m_adminCancelLockRetryInterval = ServiceConfig.AdminCancelLockRetryInterval;
            this.m_adminWaitClientUnlockRetryTimes = ServiceConfig.AdminWaitClientUnlockRetryTimes;
            this.m_adminWaitClientUnlockRetryInterval = ServiceConfig.AdminWaitClientUnlockRetryInterval;
        }

        /// <summary>
        /// Get the model to storage map entries.
        /// </summary>
        public IEnumerable<ModelToStorageMapEntryElement> ModelToStorageMapEntries
        {
            get
            {
                // Enumerated lazily from the cached section, with the same deferred cast as
                // DiskStorages.
                return ServiceConfig.ModelToStorageMapEntries.Cast<ModelToStorageMapEntryElement>();
            }
        }

        /// <summary>
        /// Like the other Get methods, this returns a value copied in the constructor without
        /// rereading the configuration.
        /// </summary>
        public string GetDefaultStoragePath()
        {
            return this.DefaultStoragePath;
        }

        public long GetLowLimitOfFreeDiskSpaceInMB()
        {
            return this.LowLimitOfFreeDiskSpaceInMB;
        }

        public long GetMinChunkSizeInKB()
        {
            return this.MinChunkSizeInKB;
        }

        public long GetMaxThreadsForChunking()
        {
            return this.MaxThreadsForChunking;
        }

        public IEnumerable<DiskStorageElement> GetDiskStorages()
        {
            return this.DiskStorages;
        }

        /// <summary>
        /// Set only in the constructor, as are the other three admin retry values below.
        /// </summary>
        private uint m_adminCancelLockRetryTimes;
        public uint GetAdminCancelLockRetryTimes()
        {
            return m_adminCancelLockRetryTimes;
        }

        private uint m_adminCancelLockRetryInterval;
        public uint GetAdminCancelLockRetryInterval()
        {
            return m_adminCancelLockRetryInterval;
        }

        private uint m_adminWaitClientUnlockRetryTimes;
        public uint GetAdminWaitClientUnlockRetryTimes()
        {
            return m_adminWaitClientUnlockRetryTimes;
        }

        private uint m_adminWaitClientUnlockRetryInterval;
        public uint GetAdminWaitClientUnlockRetryInterval()
        {
            return m_adminWaitClientUnlockRetryInterval;
        }
    }
}
