using System;
using Castle.Core;
using Castle.MicroKernel;
using Castle.MicroKernel.Facilities;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Castle
{
    public class CastleActivatorConfigFacility : AbstractFacility
    {
        protected override void Init()
        {
            Kernel.ComponentModelCreated += OnModelCreated;
        }

        // OnModelCreated is called by every ComponentModelCreated event
        // we are only interested in those having node with name activator
        private void OnModelCreated(ComponentModel model)
        {
            // Components with no configuration node are skipped.
            if (model.Configuration == null)
                return;

            var activator = model.Configuration.Attributes["activator"];

            // The activator type is resolved case-insensitively, and throws if it cannot be found,
            // so a bad name fails component registration.
            if (activator != null)
                model.CustomComponentActivator = Type.GetType(activator, true, true);
        }
    }
}
