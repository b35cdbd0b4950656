/*
 * Builds the mounting panel. Three mounting buttons and the mounting-setting items sit on the
 * visible part of the panel. A slide-out holds three more buttons plus a stacked combo box and
 * text box for the default ceiling height. Both stacked controls are wrapped in helper objects
 * kept in static fields so other code can reach them after Create has run; they are null before
 * that, and each call to Create replaces them.
 */
namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
    using Autodesk.Revit.UI;
    using ExternalCommands.MountingSystem;
    using Items;
    using Logic.SDK.UI.AddIn;

    internal static class MountingSystem
    {
        /// <summary>
        /// Null until Create runs; afterwards it wraps the combo box at the top of the stacked
        /// pair.
        /// </summary>
        internal static ComboBoxSettingUseDefaultCeilingHeight ComboBoxSettingUseDefaultCeilingHeight;
        /// <summary>
        /// Null until Create runs; afterwards it wraps the text box stacked below the combo box.
        /// </summary>
        internal static TextBoxCeilingHeight TextBoxCeilingHeight;

        internal static void Create(RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
        {
            RibbonPanel ribbonPanel = RibbonExtension.AddRibbonPanel(Properties.RibbonPanels.MountingSystem, ribbonParameters, ribbonVisible);

            // CablTray Mounting
            AddPushButtonMountingToWall(ribbonParameters, ribbonPanel);
            AddPushButtonMountingToCeiling(ribbonParameters, ribbonPanel);
            AddPushButtonMountingToFloor(ribbonParameters, ribbonPanel);
            // Added before the slide-out is opened, so these items stay on the part of the panel
            // that is always visible.
            CableTrayMountingSetting.AddItems(ribbonParameters, ribbonPanel);

            // SlideOut Ausklappbereich
            ribbonPanel.AddSlideOut();

            // These buttons come after AddSlideOut, so they appear only when the panel's slide-out
            // is expanded.
            AddPushButtonSettings(ribbonParameters, ribbonPanel);
            AddPushButtonRefreshMounting(ribbonParameters, ribbonPanel);
            AddPushButtonDeleteMounting(ribbonParameters, ribbonPanel);

            // These strings are the internal names of the stacked items, and item names within a
            // panel must be unique.
            ComboBoxData comboDataButton = new ComboBoxData("ComboBoxUseDefaultCeilingHeight");
            TextBoxData textBoxData = new TextBoxData("TextBoxCeilingHeight");

            // AddStackedItems returns the created items in argument order, so stack[0] is the
            // combo box and stack[1] the text box; the casts below depend on that order.
            var stack = ribbonPanel.AddStackedItems(comboDataButton, textBoxData);

            #region Default Ceiling Height

                ComboBoxSettingUseDefaultCeilingHeight = new ComboBoxSettingUseDefaultCeilingHeight((ComboBox)stack[0]);
                TextBoxCeilingHeight = new TextBoxCeilingHeight((TextBox)stack[1]);

            #endregion Default Ceiling Height
        }

        private static void AddPushButtonMountingToWall(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            // Each mounting button follows the same steps: create the command, pair it with its
            // Definition and the shared tab parameters, and add it with RibbonVisible.Project.
            var extCmd = new MountingToWall ();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonMountingToCeiling(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            var extCmd = new MountingToCeiling ();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonMountingToFloor(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            var extCmd = new MountingToFloor ();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonSettings(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            var extCmd = new Settings();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonRefreshMounting(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            var extCmd = new RefreshMounting ();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonDeleteMounting(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            var extCmd = new DeleteMounting();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }
    }
}
