/*
 * Carries one batch of permission edits between client and server as a data contract: element
 * snapshots to borrow, self-borrow or relinquish, worksets to acquire or relinquish, requests to
 * grant or deny, two flags and a user count. The class only stores values and checks nothing. The
 * wire names come from each DataMember Name, so renaming a private field leaves the serialized
 * form unchanged, but changing a Name breaks peers that expect the old one.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "PermissionsChanges", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsChanges
    {
        /// <summary>
        /// The three element sets use ICollection, so callers can add and count items but cannot
        /// rely on order or index access.
        /// </summary>
        [DataMember(Name = "ElementsToBorrow")]
        private ICollection<KingElementSnapshot> mElementsToBorrow;
        [DataMember(Name = "ElementsToSelfBorrow")]
        private ICollection<KingElementSnapshot> mElementsToSelfBorrow;
        [DataMember(Name = "ElementsToRelinquish")]
        private ICollection<KingElementSnapshot> mElementsToRelinquish;
        [DataMember(Name = "WorksetsToAcquire")]
        private ICollection<WorksetElementId> mWorksetsToAcquire;
        [DataMember(Name = "WorksetsToRelinquish")]
        private ICollection<WorksetElementId> mWorksetsToRelinquish;
        /// <summary>
        /// The grant and deny requests are IList, which keeps their order and allows index access,
        /// unlike the element and workset sets.
        /// </summary>
        [DataMember(Name = "RequestsToGrant")]
        private IList<GrantOrDenyRequest> mRequestsToGrant;
        [DataMember(Name = "RequestsToDeny")]
        private IList<GrantOrDenyRequest> mRequestsToDeny;
        /// <summary>
        /// Both flags start false, so a caller must set them explicitly to ask for the action.
        /// </summary>
        [DataMember(Name = "ToPlaceRequest")]
        private Boolean mToPlaceRequest;
        [DataMember(Name = "ToRemoveAllPermissions")]
        private Boolean mToRemoveAllPermissions;
        /// <summary>
        /// A plain int with no range check, so the setter accepts zero or negative values as given.
        /// </summary>
        [DataMember(Name = "UserCount")]
        private int mUserCount;

        /// <summary>
        /// Leaves every collection null, so a consumer must check for null before iterating any set
        /// the sender did not fill.
        /// </summary>
        public PermissionsChanges()
        {
        }

        public ICollection<KingElementSnapshot> ElementsToBorrow
        {
            get
            {
                return mElementsToBorrow;
            }
            set
            {
                mElementsToBorrow = value;
            }
        }

        public ICollection<KingElementSnapshot> ElementsToSelfBorrow
        {
            get
            {
                return mElementsToSelfBorrow;
            }
            set
            {
                mElementsToSelfBorrow = value;
            }
        }

        public ICollection<KingElementSnapshot> ElementsToRelinquish
        {
            get
            {
                return mElementsToRelinquish;
            }
            set
            {
                mElementsToRelinquish = value;
            }
        }

        public ICollection<WorksetElementId> WorksetsToAcquire
        {
            get
            {
                return mWorksetsToAcquire;
            }
            set
            {
                mWorksetsToAcquire = value;
            }
        }

        public ICollection<WorksetElementId> WorksetsToRelinquish
        {
            get
            {
                return mWorksetsToRelinquish;
            }
            set
            {
                mWorksetsToRelinquish = value;
            }
        }

        public IList<GrantOrDenyRequest> RequestsToGrant
        {
            get
            {
                return mRequestsToGrant;
            }
            set
            {
                mRequestsToGrant = value;
            }
        }

        public IList<GrantOrDenyRequest> RequestsToDeny
        {
            get
            {
                return mRequestsToDeny;
            }
            set
            {
                mRequestsToDeny = value;
            }
        }

        public Boolean ToPlaceRequest
        {
            get
            {
                return mToPlaceRequest;
            }
            set
            {
                mToPlaceRequest = value;
            }
        }

        public Boolean ToRemoveAllPermissions
        {
            get
            {
                return mToRemoveAllPermissions;
            }
            set
            {
                mToRemoveAllPermissions = value;
            }
        }

        public int UserCount
        {
            get
            {
                return mUserCount;
            }
            set
            {
                mUserCount = value;
            }
        }

    }
}
