/*
 * Handles clicks on the ribbon's render-progress menu item. Execute first makes sure the user is
 * signed in, and stops if the login prompt fails. It then either brings up the upload progress
 * dialog or opens the user's online gallery, depending on UploadingProcess, which the ribbon
 * helpers set.
 */
using Autodesk.Revit;
using Autodesk.Windows;
using System;

namespace Autodesk.RaaS.RevitAddin
{
    internal class CustomCommandHandler : System.Windows.Input.ICommand
    {
        public CustomCommandHandler()
        {

        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Because CanExecute always returns true, the event accessors discard every handler and
        /// nothing is ever raised.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool UploadingProcess { get; set; }

        public void Execute(object parameter)
        {
            AdWebServicesBase adServiceBase = AdWebServicesBase.GetInstance();
            AdWebServicesBaseUI adServiceUI = AdWebServicesBaseUI.GetInstance();
            if (!adServiceUI.IsLoggedIn())
            {
                bool loginRet = adServiceUI.Login();
                if (loginRet == false)
                    return;
            }

            if (this.UploadingProcess == true)
            {
                // Already login
                RenderCommand.UploadingProgressDialog.Show();
                RenderCommand.UploadingProgressDialog.Activate();
            }
            else
            {
                RenderServiceEntry.Go2MyGallery(adServiceBase.GetUserNameW());
            }
        }
    }
}
