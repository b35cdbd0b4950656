/*
 * Subclass that overrides DeletedElementPermissionRecordsData with its own private field marked as
 * a data member. This means the byte array is stored and serialized under this type's data
 * contract.
 */
using System.Runtime.Serialization;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract]
    public class CompressedPermissionsUpdatesExt : CompressedPermissionsUpdates
    {
        [DataMember]
        private byte[] mDeletedElementPermissionRecordsData;

        public CompressedPermissionsUpdatesExt()
        { }

        public override byte[] DeletedElementPermissionRecordsData
        {
            get
            {
                return mDeletedElementPermissionRecordsData;
            }

            set
            {
                mDeletedElementPermissionRecordsData = value;
            }
        }
    }
}
