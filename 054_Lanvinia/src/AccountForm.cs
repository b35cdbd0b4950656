/*
 * Shows the account dialog as a modal WPF window and hands its results back to the caller through
 * ref parameters. The first constructor may first query the account endpoint and, when the
 * purchased list is empty, ask the user to sign in via LoginDlg before building the
 * AccountCreation control. The second shows the signup variant and clears personal info when it
 * fails. Both construct, show and read back synchronously, so get_purchased_data only has meaning
 * once construction has returned.
 */
using System.Windows.Forms;
using System.Windows; // only to retrieve right windows size on high dpi scailing

using Lanvinia.Properties;

namespace Lanvinia
{
    public class AccountForm : FormBase
    {
        private AccountCreation _account_dialog;

        public AccountForm(ref LoginInfo loginInfo, ref MaxSceneInfo scene_info, string selected_order_id = "")
            : base(Resources.AccountDlg)
        {
            // in case the user is not properly logged in should be redirected to the login page/form
            if( !loginInfo.ValidLogin )
            {
                PosEncJsonRequest r = new PosEncJsonRequest(WebInterface.LanviniaUrls + "/max_plugin/account", "", loginInfo.Ptoken, loginInfo.Etoken_key, 30000);
                // An empty purchased list triggers the sign-in prompt below; a non-empty one goes
                // straight on to the account dialog.
                var purchased_array = (System.Collections.ArrayList)r._json["purchased"];

                if (purchased_array.Count == 0)
                {
                    var dialog_result = System.Windows.Forms.MessageBox.Show(Resources.AccountDlgWarNotSignedInMsg, Resources.AccountDlgWarnNotSignedIn, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (dialog_result != System.Windows.Forms.DialogResult.OK)
                        return;

                    // show sign dialog
                    var ui = new LoginDlg(ref loginInfo);
                    if (!loginInfo.ValidLogin)
                        return; // did not login or everything went sideways
                }
            }
          
            _account_dialog = new AccountCreation(_dialog, loginInfo, scene_info, selected_order_id);

            _dialog.Content = _account_dialog;

            _dialog.ShowDialog();

            // The caller's login is replaced only when account creation succeeded, while the scene
            // info is copied back every time.
            if(_account_dialog.account_creation_succeded)
                loginInfo = _account_dialog.LoginInfo;

            scene_info = _account_dialog.get_scene_info();
        }

        public AccountForm(ref LoginInfo loginInfo): base(Resources.SignupDialog)
        {
            _account_dialog = new AccountCreation(_dialog, loginInfo);

            _dialog.Content = _account_dialog;
            _dialog.ShowDialog();

            // On failure the caller's login info is cleared rather than left as it was, unlike the
            // other constructor.
            if (_account_dialog.account_creation_succeded)
                loginInfo = _account_dialog.LoginInfo;
            else
                loginInfo.ResetAllPersonalInfos();
        }

        public object get_purchased_data()
        {
            // Null when the first constructor returned early, because the message box was not
            // confirmed or the login is still invalid.
            if (_account_dialog == null)
                return null;
            return _account_dialog.get_purchased_data();
        }
    }
}
