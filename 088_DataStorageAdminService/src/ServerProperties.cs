/*
 * Defines server roles and product versions, plus the ServerProperties contract. That contract
 * reports a machine's name, its servers and roles, the folder-path and model-name length limits,
 * and a map of access level types. CancelLockData carries only the relative path it passes to
 * RelativePathData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataStorage.Admin.Service
{
    /// <summary>
    /// Represents the Revit Server hierarchy roles.
    /// </summary>
    public enum ServerRole
    {
        Host,
        Accelerator,
        Admin,
        Cloud,
        NotARevitServer
    }

    /// <summary>
    /// Represents the Revit Server Versions.
    /// </summary>
    public enum ProductVersion
    {
        /// <summary>
        /// Unknown is the zero value, so an unset ProductVersion reads as Unknown.
        /// </summary>
        Unknown,
        Version2011,
        Version2012,
        Version2013,
        Version2014
    }


    [DataContract]
    public class ServerProperties : AdminData
    {
        [DataMember]
        public string MachineName { get; protected set; }

        [DataMember]
        public List<string> Servers { get; protected set; }

        [DataMember]
        public List<ServerRole> ServerRoles { get; protected set; }

        [DataMember]
        public int MaximumFolderPathLength {  get; protected set; }

        [DataMember]
        public int MaximumModelNameLength { get; protected set; }

        [DataMember]
        public Dictionary<string, List<string>> AccessLevelTypes { get; protected set; }

        /// <summary>
        /// Stores the list and dictionary references passed in without copying them, so later
        /// changes made by the caller show through these properties.
        /// </summary>
        public ServerProperties(string machineName, List<string> servers, List<ServerRole> serverRoles, int maximumFolderPathLength, int maximumModelNameLength, Dictionary<string, List<string>> accessLevelTypes)
        {
            MachineName = machineName;
            Servers = servers;
            ServerRoles = serverRoles;
            MaximumFolderPathLength = maximumFolderPathLength;
            MaximumModelNameLength = maximumModelNameLength;
            AccessLevelTypes = accessLevelTypes;
        }

    }

    [DataContract]
    public class CancelLockData : RelativePathData
    {
        public CancelLockData(string relativePath)
            : base(relativePath)
        {
        }
    }
}
