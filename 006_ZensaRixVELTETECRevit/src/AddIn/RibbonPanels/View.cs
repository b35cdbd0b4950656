/*
 * Builds the view panel as a single pulldown button that groups five commands. Three are
 * view-setting commands (SetTypeView, SetMaterialView, SetUndefinedView), and two remove filters,
 * either in the current view or in the whole document.
 */
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.View;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using System.Collections.Generic;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
  class View
  {
    internal static void Create( RibbonParameters ribbonParameters, RibbonVisible ribbonVisible )
    {
      RibbonPanel ribbonPanel = RibbonExtension.AddRibbonPanel( Properties.RibbonPanels.View, ribbonParameters, ribbonVisible );

      SetTypeView typeView = new SetTypeView();
      SetMaterialView materialView = new SetMaterialView();
      SetUndefinedView undefinedView = new SetUndefinedView();
      RemoveFiltersInCurrentView removeFiltersViewCurrent = new RemoveFiltersInCurrentView();
      RemoveFiltersInDocument removeFiltersDocument = new RemoveFiltersInDocument();

      // All five item parameters share the same tab parameters and panel, and are collected so
      // that one AddPulldownButton call turns them into one button instead of five.
      List<RibbonItemParameters> rpParamsList = new List<RibbonItemParameters>
      {
        new RibbonItemParameters(ribbonParameters, ribbonPanel, typeView, typeView.Definition),
        new RibbonItemParameters(ribbonParameters, ribbonPanel, materialView, materialView.Definition),
        new RibbonItemParameters(ribbonParameters, ribbonPanel, undefinedView, undefinedView.Definition),
        new RibbonItemParameters(ribbonParameters, ribbonPanel, removeFiltersViewCurrent, removeFiltersViewCurrent.Definition),
        new RibbonItemParameters(ribbonParameters, ribbonPanel, removeFiltersDocument, removeFiltersDocument.Definition),
      };

      // The entries are registered with RibbonVisible.Project regardless of the ribbonVisible
      // argument, as the buttons on the other panels are.
      RibbonExtension.AddPulldownButton(rpParamsList, null, RibbonVisible.Project);
    }
  }
}
