/*
 * Manages the add-in's presence in the Revit InfoCenter: a render-progress item in the web
 * services login button's drop-down, balloon notifications, and the button's rendering animation.
 * registerEvensForRevitRibbonUI must run first. It creates the shared menu item with a
 * CustomCommandHandler and subscribes to the drop-down opening, which appends the item while it is
 * marked visible. The other helpers change that one item's text and its handler's UploadingProcess
 * flag. The flag decides whether a click shows upload progress or opens the gallery.
 */
using System;
using Autodesk.Windows;
using Autodesk.Revit.UI;
using Autodesk.Internal.InfoCenter;
using Autodesk.Private.InfoCenter;
using Autodesk.Revit;
using Autodesk.RaaS.RevitAddin.Properties;

namespace Autodesk.RaaS.RevitAddin
{
    internal class RevitRibbonUIUtils
    {
        /// <summary>
        /// The single menu item shared by every method here. It is null until
        /// registerEvensForRevitRibbonUI creates it, and the visibility helpers throw while it is
        /// null.
        /// </summary>
        static CustomMenuItem _renderProgress = null;
        internal static void makeRenderProgressVisible()
        {
            if (_renderProgress == null)
                throw new InvalidOperationException("Cannot make the render progress visible before it is initialized.");    // it should never happen.

            _renderProgress.makeItemVisible();
        }

        internal static void makeRenderProgressInvisible()
        {
            if (_renderProgress == null)
                throw new InvalidOperationException("Cannot make the render progress invisible before it is initialized.");    // it should never happen.

            _renderProgress.makeItemInvisible();
        }

        /// <summary>
        /// General function to show balloon notification.
        /// </summary>
        /// <param name="Id">An Id associated with the balloon.</param>
        /// <param name="title">The title of the balloon.</param>
        /// <param name="message">The message in the balloon.</param>
        /// <param name="action">The highlight message in the balloon(looks like a shortcut).</param>
        /// <param name="balloonFunctionClickedEventHandler">The event handler which will be trigger if the shortcut is clicked.</param>
        internal static void showBalloon(string Id, string title, string message, string action, BalloonFunctionClickedEventHandler balloonFunctionClickedEventHandler)
        {
            PaletteMgr pm = ComponentManager.InfoCenterPaletteManager;
            if (pm == null)
                throw new InvalidOperationException("Cannot show balloon with the invalid Palette manager.");    // it should never happen.

            pm.ShowBalloon(Id, "All", title, message, action, balloonFunctionClickedEventHandler);
        }

        /// <summary>
        /// Clicking a balloon's action opens the user's gallery, the same path the menu item takes
        /// when not uploading.
        /// </summary>
        internal static void defaultBalloonFunctionsHandler(object sender, BalloonFunctionClickedEventArgs e)
        {
            AdWebServicesBase adServiceUI = AdWebServicesBase.GetInstance();
            RenderServiceEntry.Go2MyGallery(adServiceUI.GetUserNameW());
        }

        internal static void showBalloon(string message)
        {
            PaletteMgr pm = ComponentManager.InfoCenterPaletteManager;
            if (pm == null)
                throw new InvalidOperationException("Cannot show balloon with the invalid Palette manager.");    // it should never happen.

            // Every completion balloon uses the id "Render Complete" and the localized title and
            // action texts, with message as its body; clicking the action goes to
            // defaultBalloonFunctionsHandler.
            pm.ShowBalloon("Render Complete", "All", Resources.STR_RENDER_COMPLETE, message, Resources.STR_VIEW_IMAGES_NOW, new BalloonFunctionClickedEventHandler(defaultBalloonFunctionsHandler));
        }

        /// <summary>
        /// Starts the Rendering animation on the InfoCenter login button;
        /// stopRenderInProgressAnimation stops the same animation type.
        /// </summary>
        internal static void startRenderInProgressAnimation()
        {
            InfoToolbar infoToolbar = ComponentManager.InfoCenterToolBar;
            WebServicesLoginButton button = infoToolbar.WebServicesLoginButton;
            button.StartAnimation(WebServicesAnimationType.Rendering);
        }

        internal static void stopRenderInProgressAnimation()
        {
            InfoToolbar infoToolbar = ComponentManager.InfoCenterToolBar;
            WebServicesLoginButton button = infoToolbar.WebServicesLoginButton;
            button.StopAnimation(WebServicesAnimationType.Rendering);
        }

        internal static void registerEvensForRevitRibbonUI(Autodesk.Revit.UI.UIControlledApplication application)
        {
            InfoToolbar infoToolbar = ComponentManager.InfoCenterToolBar;
            // Without an InfoCenter toolbar nothing is registered and _renderProgress stays null,
            // so the visibility helpers would throw.
            if (infoToolbar == null)
                return;

            // The item is added each time the drop-down opens, not once here.
            infoToolbar.WebServicesLoginButton.DropDownOpened += new EventHandler<EventArgs>(WebServicesLoginButton_DropDownOpened);

            // 
            // Create the add-in custom item
            // 
            _renderProgress = new CustomMenuItem();
            _renderProgress.Text = Autodesk.RaaS.RevitAddin.Properties.Resources.STR_BUTTON_RENDERPROGRESS;
            // Set Image of the custom item
            _renderProgress.Image = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(Resources.renderOnline_16.ToBitmap().GetHbitmap(),
            System.IntPtr.Zero, System.Windows.Int32Rect.Empty,
            System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            // The update helpers cast this handler back to CustomCommandHandler, so it must stay
            // of that type.
            _renderProgress.CommandHandler = new CustomCommandHandler();
        }

        internal static void WebServicesLoginButton_DropDownOpened(object sender, EventArgs e)
        {
            WebServicesLoginButton button = sender as WebServicesLoginButton;
            if (button == null)
                return;

            // Nothing is added when the item is hidden or not yet created; otherwise a separator
            // and the item are appended on each opening.
            if (_renderProgress != null && _renderProgress.getVisibleStatus() == true)
            {
                // Add seperator
                RibbonSeparator separator = new RibbonSeparator();
                button.Items.Add(separator);

                // Add menu item.
                button.Items.Add(_renderProgress);
            }
        }

        /// <summary>
        /// true switches the item to uploading text, where a click shows the progress dialog. false
        /// restores the render-progress text, where a click opens the gallery.
        /// </summary>
        internal static void updateProgress2Uploading(bool isUploading)
        {
            if (isUploading == true)
            {
                _renderProgress.Text = Autodesk.RaaS.RevitAddin.Properties.Resources.STR_UPLOADING;
                CustomCommandHandler commandHandler = _renderProgress.CommandHandler as CustomCommandHandler;
                commandHandler.UploadingProcess = true;
            }
            else
            {
                _renderProgress.Text = Autodesk.RaaS.RevitAddin.Properties.Resources.STR_BUTTON_RENDERPROGRESS;
                CustomCommandHandler commandHandler = _renderProgress.CommandHandler as CustomCommandHandler;
                commandHandler.UploadingProcess = false;
            }
        }

        /// <summary>
        /// Relabels the item to offer the completed renderings; with UploadingProcess false, a
        /// click opens the gallery.
        /// </summary>
        internal static void viewCompleteRenderings()
        {
            _renderProgress.Text = Autodesk.RaaS.RevitAddin.Properties.Resources.STR_VIEW_COMPLETED_RENDERINGS;
            CustomCommandHandler commandHandler = _renderProgress.CommandHandler as CustomCommandHandler;
            commandHandler.UploadingProcess = false;
        }
    }
}
