namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    using Flags = global::System.FlagsAttribute;
    using global::System.Runtime.Serialization;
    using global::System;
    using global::System.Linq;
    using global::System.IO;

    #region Product Version

    /// <summary>
    /// Each value adds one stream to the stored format; a higher number means the newer streams are
    /// present.
    /// </summary>
    [DataContract(Name = "DataFormatVersion", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public enum DataFormatVersion
    {
        [EnumMember] First = 0,

        [EnumMember] HaveContentDocumentsStream = 1,

        [EnumMember] HaveTransmissionDataStream = 2,

        [EnumMember] HaveProjectInformationStream = 3,

        /// <summary>
        /// Add new items before this.
        /// </summary>
        Latest = 3,

        // Names of the format steps by release, as the helpers and clients call them.
        DFV2012 = First,
        DFV2013 = HaveContentDocumentsStream,
        DFV2013R2 = HaveTransmissionDataStream,
        DFV2013R3 = HaveProjectInformationStream,

        /// <summary>Models stored before the identification file had versions; read only.</summary>
        [EnumMember] DataFormatVersion2011ReadOnly = -1,

        /// <summary>Not known yet.</summary>
        [EnumMember] Undefined = -2,
    }

    #endregion

    #region Rsn Data Formats

    [DataContract(Name = "ModelDataResourceWriteAction", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public enum ModelDataResourceWriteAction
    {
        [EnumMember]
        Add,

        [EnumMember]
        Update,

        [EnumMember]
        Delete,
    }

    [DataContract(Name = "ModelDataResourceType", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public enum ModelDataResourceType
    {
        /// <summary>
        /// The numeric values are part of the contract; reordering them changes the meaning of
        /// stored or sent data.
        /// </summary>
        [EnumMember]
        Invalid = -1,

        [EnumMember]
        GlobalData = 0,

        [EnumMember]
        HistoryTable = 1,

        [EnumMember]
        ElementTable = 2,

        [EnumMember]
        ContentDocuments = 3,

        [EnumMember]
        WorksetTable = 4,

        [EnumMember]
        IncrementTable = 5,

        [EnumMember]
        Formats = 6,

        [EnumMember]
        Contents = 7,

        [EnumMember]
        Preview = 8,

        [EnumMember]
        BasicFileInfo = 9,

        [EnumMember]
        TransmissionData = 10,

        [EnumMember]
        ProjectInformation = 11,

        [EnumMember]
        ElementStream = 12,

        [EnumMember]
        PermissionsData = 13,

#region Synchronization of Types and SubTypes

        /// <summary>
        /// Range bounds for iterating the types; First..Last covers 0 to 13, and Invalid lies
        /// outside them.
        /// </summary>
        First = GlobalData,

        /// <summary>
        /// Must be updated when a type is added after PermissionsData.
        /// </summary>
        Last = PermissionsData,

#endregion Synchronization of Types and SubTypes
    }

    #endregion

    public enum RelinquishOperationOption
    {
        None,
        All,
        Partial,
    }

    #region PermissionsData

    #region Format Version

    [DataContract(Name = "ProductReleaseVersion", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public enum ProductReleaseVersion
    {
        /// <summary>
        /// Version before 2014
        /// </summary>
        [EnumMember]
        VersionPre2014 = 0,

        /// <summary>
        /// 2014 and Onwards
        /// </summary>
        [EnumMember]
        Version2014 = 1,

        /// <summary>
        /// Alias of the newest release value, not a separate member.
        /// </summary>
        Latest = Version2014,

        Release2011 = VersionPre2014,
        Release2014 = Version2014,
    }

    [DataContract(Name = "PermissionsFormatVersion", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public enum PermissionsFormatVersion
    {
        [EnumMember]
        First = 0,

        [EnumMember]
        AddModifierField = 1,

        /// <summary>
        /// Shares value 1 with AddModifierField, so both names stand for one format step and parse
        /// to the same number.
        /// </summary>
        [EnumMember]
        UseTransaction = 1,

        [EnumMember]
        AddReadableElementInfoInRequest = 2,

        [EnumMember]
        AddPermissionsData = 3,

        /// <summary>
        /// Points at the highest format step; move it when a step is added.
        /// </summary>
        Latest = AddPermissionsData,

        // Names of the format steps by release, as the permission sources call them.
        Base = First,
        Revit2011 = First,
        PermissionsFormatVersion2011 = First,
        Permission20121Format = AddModifierField,
        PermissionsDatabase2014 = AddPermissionsData,
    }

    #endregion

    [DataContract(Name = "PermissionType", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public enum PermissionType
    {
        /// <summary>
        /// Unspecified
        /// </summary>
        [EnumMember]
        Unspecified,

        /// <summary>
        /// User
        /// </summary>
        [EnumMember]
        User,

        /// <summary>
        /// Element
        /// </summary>
        [EnumMember]
        Element,

        /// <summary>
        /// Workset
        /// </summary>
        [EnumMember]
        Workset,

        /// <summary>
        /// Request
        /// </summary>
        [EnumMember]
        Request,

        /// <summary>
        /// Range bounds skip Unspecified, so a loop from first to last covers the four real types.
        /// </summary>
        FirstPermissionType = User,
        LastPermissionType = Request,
    }

    /// <summary>
    /// The status of a model operation
    /// Used by service to report back status to client
    /// Keep these in sync with file service response status
    /// </summary>
    [DataContract(Name = "ValidationStatus", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public enum ValidationStatus
    {
        /// <summary>
        /// Unknown status
        /// </summary>
        [EnumMember]
        Unknown,

        /// <summary>
        /// Model operation success
        /// </summary>
        /// <summary>
        /// No answer yet, or the answer could not be had
        /// </summary>
        [EnumMember]
        Invalid = -1,

        [EnumMember]
        Success,

        /// <summary>
        /// Model operation failure: model does not exist
        /// </summary>
        [EnumMember]
        ModelDoesNotExist,

        /// <summary>
        /// Model operation failure: model in use
        /// </summary>
        [EnumMember]
        ModelInUse,

        /// <summary>
        /// Model operation failure: model corrupt
        /// </summary>
        [EnumMember]
        ModelCorrupt,

        /// <summary>
        /// Model operation failure: internal service error
        /// </summary>
        [EnumMember]
        ServiceError
    }

    #endregion

    /// <summary>
    /// Serializable data
    /// </summary>
    public interface ISerializableData
    {
        /// <summary>
        /// Serialize data to a binary stream
        /// </summary>
        /// <param name="writer">BinaryWriter instance.</param>
        void serialize(BinaryWriter writer);

        /// <summary>
        /// Deserialize data from a binary stream
        /// </summary>
        /// <param name="reader">BinaryReader instance</param>
        void deserialize(BinaryReader reader);
    }

    /// <summary>
    /// Interface to check the validity of the instance.
    /// </summary>
    public interface IValidationCheck
    {
        /// <summary>
        /// True if the instance is valid, otherwise false.
        /// </summary>
        bool isValid();
    }
}
