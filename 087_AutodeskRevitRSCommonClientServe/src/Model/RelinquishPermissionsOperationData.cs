/*
 * Records which worksets and elements to give up, encoding the choice in the collections
 * themselves: null means all, an empty collection means none, and a non-empty one means those
 * items. The constructor starts both at none; RelinquishWorksets and RelinquishKingElements accept
 * a list only while the choice is still none, while the RelinquishAll methods overwrite it
 * unconditionally. The counts are kept separately because the all case has no list to count, and
 * they carry no DataMember attribute.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model", Name = "RelinquishPermissionsOperationData")]
    public class RelinquishPermissionsOperationData
    {
        #region Constructors
        public RelinquishPermissionsOperationData()
        {
            // initialize fields
            WorksetsToRelinquish = new List<WorksetPermissionId>();
            ElementsToKeepPermissions = new List<ElementPermissionId>();
            ElementsToRelinquish = new List<ElementPermissionId>();
            WorksetsToRelinquishCount = 0;
            ElementsToRelinquishCount = 0;
        }
        #endregion

        #region Public Properties
        [DataMemberAttribute(Name = "WorksetsToRelinquish")]
        public ICollection<WorksetPermissionId> WorksetsToRelinquish { get; private set; }

        [DataMemberAttribute(Name = "ElementsToRelinquish")]
        public ICollection<ElementPermissionId> ElementsToRelinquish { get; private set; }

        [DataMemberAttribute(Name = "ElementsToKeepPermissions")]
        public ICollection<ElementPermissionId> ElementsToKeepPermissions { get; private set; }

        public int WorksetsToRelinquishCount { get; private set; }
        public int ElementsToRelinquishCount { get; private set; }
        #endregion

        #region Public Methods

        public bool RelinquishWorksets(ICollection<WorksetPermissionId> worksetsToRelinquish)
        {
            // Example: after RelinquishAllWorksets the list is null, the option is All, and this
            // returns false; a null argument is refused too.
            if (RelinquishOperationOption.None != RelinquishOptionForWorksets || worksetsToRelinquish == null)
            {
                return false;
            }

            WorksetsToRelinquishCount = worksetsToRelinquish.Count;
            // Keeps the caller's collection, not a copy, so later changes to it change the option
            // while the count stays as captured here; an empty argument returns true but leaves
            // the option None.
            WorksetsToRelinquish = worksetsToRelinquish;
            return true;
        }

        /// <summary>
        /// Null marks the All case, and the count must come from the caller because there is no
        /// list to count.
        /// </summary>
        public void RelinquishAllWorksets(int allMyWorksetsCount)
        {
            WorksetsToRelinquishCount = allMyWorksetsCount;
            WorksetsToRelinquish = null;
        }

        public bool RelinquishKingElements(ICollection<ElementPermissionId> elementsToRelinquish)
        {
            if (RelinquishOperationOption.None != RelinquishOptionForElements || elementsToRelinquish == null)
            {
                return false;
            }

            ElementsToRelinquishCount = elementsToRelinquish.Count;
            ElementsToRelinquish = elementsToRelinquish;
            return true;
        }

        public void RelinquishAllMyKingElements(int allMyKingElementsCount)
        {
            ElementsToRelinquishCount = allMyKingElementsCount;
            ElementsToRelinquish = null;
        }

        /// <summary>
        /// Has no guard and accepts null, replacing any earlier list.
        /// </summary>
        public void ElementsToKeepOwnership(ICollection<ElementPermissionId> elementsToKeepPermissions)
        {
            ElementsToKeepPermissions = elementsToKeepPermissions;
        }
        #endregion

        #region Internals

        public RelinquishOperationOption RelinquishOptionForWorksets
        {
            get
            {
                // Example: 3 workset ids give Partial, an empty list gives None, and null gives
                // All.
                return null == WorksetsToRelinquish ?
                    RelinquishOperationOption.All :
                    0 == WorksetsToRelinquish.Count ?
                        RelinquishOperationOption.None : RelinquishOperationOption.Partial;
            }
        }

        public RelinquishOperationOption RelinquishOptionForElements
        {
            get
            {
                return null == ElementsToRelinquish ?
                    RelinquishOperationOption.All :
                    0 == ElementsToRelinquish.Count ?
                        RelinquishOperationOption.None : RelinquishOperationOption.Partial;
            }
        }
        #endregion
    }
}
