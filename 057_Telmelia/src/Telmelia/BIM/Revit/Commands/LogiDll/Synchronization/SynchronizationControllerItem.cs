/*
 * Groups the sub items that share one elevation GUID and chooses a family symbol for them.
 * TrySetMostRecentFamilySymbol looks at each sub item's element information and prefers the newest
 * element by creation timestamp. It stores the Symbol of the first family instance it finds in
 * MostRecentFamilySymbol, and HasFamilySymbol reports whether that has happened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public sealed class SynchronizationControllerItem
    {
        public SynchronizationControllerItem(Guid elevationGuid)
        {
            ElevationGuid = elevationGuid;
        }

        /// <summary>
        /// A new random identifier is made for each item, so two items with the same elevation GUID
        /// still differ.
        /// </summary>
        public Guid Identifier { get; } = Guid.NewGuid();

        public Guid ElevationGuid { get; }

        public ElevationData ApiElevationData { get; set; }

        public bool Synchronize { get; set; } = true;

        public List<SynchronizationControllerSubItem> SubItems { get; } = new List<SynchronizationControllerSubItem>();

        public bool HasFamilySymbol => this.MostRecentFamilySymbol != null;

        public FamilySymbol MostRecentFamilySymbol { get; private set; }

        public bool TrySetMostRecentFamilySymbol()
        {
            if (this.SubItems.Count == 0)
                return false;

            // Elements that are no longer valid in the document are dropped before any timestamp
            // or instance check.
            var informationsReadOnly = this.SubItems.Select(subItem => subItem.FenestrationElementInformation).Where(information => information.Element.IsValidObject).ToList();
            // Origins that are not IKnownElementOrigin, or that have an empty timestamp, are
            // skipped, and the timestamps are ordered as strings rather than parsed as dates.
            var informationsOriginator = informationsReadOnly
                .Select(information => (creationTimestamp: (information.ElementOrigin as Telmelia.BIM.Revit.Elevation.Model.Origin.IKnownElementOrigin)?.ElementCreationTimestamp, information))
                .Where(information => !String.IsNullOrEmpty(information.creationTimestamp))
                .OrderByDescending(information => information.creationTimestamp)
                .Select(information => information.information)
                .ToList();
            // If no element has a timestamp, all valid elements are used in sub item order.
            if (informationsOriginator.Count == 0)
                informationsOriginator = informationsReadOnly;
            var regularFamilyInstances = informationsOriginator.Select(information => information.Element).OfType<FamilyInstance>().ToList();
            // Returning false here leaves any symbol set by an earlier call unchanged.
            if (regularFamilyInstances.Count == 0)
                return false;

            // For example, timestamps "B" and "A" sort as B then A, so B's symbol wins; elements
            // that are not FamilyInstance were filtered out above.
            this.MostRecentFamilySymbol = regularFamilyInstances[index: 0].Symbol;
            return true;
        }
    }
}
