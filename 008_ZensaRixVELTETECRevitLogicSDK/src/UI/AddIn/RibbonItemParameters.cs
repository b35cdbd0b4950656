using Autodesk.Revit.UI;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn
{
    /// <summary>
    /// What a ribbon button is made from: the tab and assembly, the panel it goes on, the command
    /// it runs and the command's texts and images.
    /// </summary>
    public class RibbonItemParameters
    {
        public RibbonItemParameters(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel, IExternalCommand externalCommand, IExternalCommandDefinition definition)
        {
            RibbonParameters = ribbonParameters;
            RibbonPanel = ribbonPanel;
            ExternalCommand = externalCommand;
            Definition = definition;
        }

        public RibbonParameters RibbonParameters { get; }

        public RibbonPanel RibbonPanel { get; }

        public IExternalCommand ExternalCommand { get; }

        public IExternalCommandDefinition Definition { get; }
    }
}
