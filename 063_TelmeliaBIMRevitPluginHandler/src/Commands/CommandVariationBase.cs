/*
 * Common base for command variations: it implements both Revit command interfaces and holds the
 * non-null plugin registration, so SlotCommandBase can pass Execute and IsCommandAvailable to any
 * variation through this one type.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public abstract class CommandVariationBase : IExternalCommand, IExternalCommandAvailability
    {
        protected CommandVariationBase(PluginRegistration pluginRegistration)
        {
            PluginRegistration = pluginRegistration ?? throw new ArgumentNullException(nameof(pluginRegistration));
        }

        protected PluginRegistration PluginRegistration { get; }

        public abstract Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);

        public abstract bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }
}
