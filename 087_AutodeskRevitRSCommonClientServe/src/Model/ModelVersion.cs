/*
 * Pairs a model's VersionNumber with its ModelHistoryCheckInfo as one data contract, so both
 * travel together in service calls.
 */
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    using global::System;

    using global::System.Runtime.Serialization;
    using global::System.ServiceModel;
    using global::System.ServiceModel.Description;
    using global::System.Runtime.Serialization;
    using global::System.ServiceModel;
    using global::System.Security.Cryptography;
    using global::System.Runtime.Serialization;
    using global::System.ServiceModel;

    #region ModelVersion

    [DataContract(Name = "ModelVersion", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelVersion
    {
        [DataMember(Name = "Version")]
        public VersionNumber Version
        {
            get;
            set;
        }

        [DataMember(Name = "HistoryCheckInfo")]
        public ModelHistoryCheckInfo HistoryCheckInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Stores both values as given with no null check, so either part may be null.
        /// </summary>
        public ModelVersion(VersionNumber version, ModelHistoryCheckInfo info)
        {
            Version = version;
            HistoryCheckInfo = info;
        }

        public override string ToString()
        {
            // Both parts go through string.Format, which renders a null part as empty text after
            // its arrow.
            return string.Format("ModelVersion(Version > {0} : HistoryCheckInfo > {1})", Version, HistoryCheckInfo);
        }
    }

    #endregion
}
