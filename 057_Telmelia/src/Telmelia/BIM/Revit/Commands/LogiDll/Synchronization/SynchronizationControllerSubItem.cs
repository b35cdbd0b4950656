/*
 * Binds one fenestration element to its elevation GUID and builds helpers for that element: a
 * parameter controller over it and an empty elevation instance assignment.
 */
using System;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public sealed class SynchronizationControllerSubItem
    {
        public SynchronizationControllerSubItem(Guid elevationGuid, FenestrationElementInformation fenestrationElementInformation)
        {
            this.ElevationGuid = elevationGuid;
            this.FenestrationElementInformation = fenestrationElementInformation ?? throw new ArgumentNullException(nameof(fenestrationElementInformation));
            // The null check on the line above runs first, so the element information here is
            // never null.
            this.ParameterController = new ElementParameterController(fenestrationElementInformation.Element);
        }

        /// <summary>
        /// A new random identifier is made for each sub item, so two sub items for the same element
        /// still differ.
        /// </summary>
        public Guid Identifier { get; } = Guid.NewGuid();

        public Guid ElevationGuid { get; }

        public FenestrationElementInformation FenestrationElementInformation { get; }

        public ElementParameterController ParameterController { get; }

        public ElevationInstaceAssignment ElevationInstance { get; } = new ElevationInstaceAssignment();
    }
}
