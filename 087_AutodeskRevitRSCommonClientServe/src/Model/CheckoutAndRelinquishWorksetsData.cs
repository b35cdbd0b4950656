using System; // For ICloneable
using System.Collections.Generic; // For List
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Streams data for checking out elements from the server.
    /// </summary>
    [DataContract(Name = "CheckoutAndRelinquishWorksetsData", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class CheckoutAndRelinquishWorksetsData
    {
        /// <summary>
        /// Constructs a CheckoutAndRelinquishWorksetsData instance.
        /// </summary>
        public CheckoutAndRelinquishWorksetsData()
        {
            // LastModificationEpisode starts as EpisodeId.Invalid until the caller sets it.
            WorksetsToCheckout = new List<WorksetPermissionId>();
            WorksetsToRelinquish = new List<WorksetPermissionId>();
            ElementsToKeepPermissions = new List<ElementPermissionId>();
            LastModificationEpisode = EpisodeId.Invalid;
            // All-or-none is the default; callers must clear it to allow a partial result.
            ChangeAllOrNone = true;
        }

        /// <summary>
        /// Worksets to check out.
        /// </summary>
        [DataMember(Name = "WorksetsToCheckout")]
        public ICollection<WorksetPermissionId> WorksetsToCheckout { get; private set; }

        /// <summary>
        /// Worksets to Relinquish.
        /// </summary>
        [DataMember(Name = "WorksetsToRelinquish")]
        public ICollection<WorksetPermissionId> WorksetsToRelinquish { get; private set; }

        /// <summary>
        /// Time of last modification of the database.
        /// </summary>
        [DataMember(Name = "LastModificationEpisode")]
        public EpisodeId LastModificationEpisode;

        /// <summary>
        /// Elements under these worksets for which permissions need to be kept.
        /// </summary>
        [DataMember(Name = "ElementsToKeepPermissions")]
        public ICollection<ElementPermissionId> ElementsToKeepPermissions { get; private set; }

        /// <summary>
        /// True if the operation needs to be done for either all or none of the worksets.
        /// </summary>
        [DataMember(Name = "ChangeAllOrNone")]
        public bool ChangeAllOrNone;
    };
}
