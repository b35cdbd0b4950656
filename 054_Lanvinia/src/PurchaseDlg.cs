/*
 * Hosts the purchase-related modal dialogs. PurchaseFormBase.PurchaseFlow is the shared path: it
 * makes sure there is a login, asks the server to prepare a purchase, shows the checkout control,
 * and, if an order id comes back, opens AccountForm for that order and keeps its purchased data.
 * PurchaseForm and CharacterPurchaseForm feed that path with different endpoints and request
 * bodies, and SearchCharacterForm reaches it through CharacterPurchaseForm. The remaining classes
 * are login and embedded-browser dialogs. The derived dialogs do all their work in their
 * constructors, blocking in ShowDialog.
 */
using ManagedServices;
using System;
using System.Windows;
using System.Windows.Controls;

using Lanvinia.Properties;

namespace Lanvinia
{
    public class PurchaseFormBase : FormBase
    {
        protected PurchaseDlg1 _p_dialog;
        /// <summary>
        /// Set only when an order completed and AccountForm was opened; otherwise it stays null.
        /// </summary>
        protected object _purchased_data;
        private WebInterface _wi = new WebInterface();
        protected PurchaseFormBase(string title)
            : base(title)
        {
        }
        public object get_purchased_data()
        {
            return _purchased_data;
        }
        protected void PurchaseFlow(ref LoginInfo login, ref MaxSceneInfo scene_info, string url, string request_string)
        {
            // The LoginDlg outcome is not checked here, so the request below goes ahead with
            // whatever tokens the login now holds.
            if (!login.ValidLogin)
            {
                LoginDlg ui = new LoginDlg(ref login);
            }

            // The response must carry checkout_url and purchase_id, which feed the checkout
            // control.
            PosEncJsonRequest r = new PosEncJsonRequest(url, request_string, login.Ptoken, login.Etoken_key, 30000);            
            string url_open = r._json["checkout_url"].ToString();
            string purchase_id = r._json["purchase_id"].ToString();

            _p_dialog = new PurchaseDlg1(_dialog, login, purchase_id, url_open);

            FormBase.SizeWindow(_dialog, _p_dialog, 581.0, 404.0);

            _dialog.Content = (Object)_p_dialog;
            _dialog.ShowDialog();

            // A null OrderID means the checkout dialog closed without an order, so no account form
            // is shown.
            if (_p_dialog.OrderID != null)
            {
                var account_form = new AccountForm(ref login, ref scene_info, _p_dialog.OrderID);
                _purchased_data = account_form.get_purchased_data();
            }
        }
    }

    public class SearchCharacterForm : PurchaseFormBase
    {
        public SearchCharacterForm(ref LoginInfo login, ref MaxSceneInfo scene_info)
            : base(Resources.SearchCharacter)
        {
            CharacterSearch dialog = new CharacterSearch(_dialog, login);
            FormBase.SizeWindow(_dialog, dialog, 834.0, 423.0);
            _dialog.Content = (Object)dialog;
            _dialog.ShowDialog();
            // int.MinValue marks that no character was chosen in the search dialog.
            if (dialog.CharacterId != int.MinValue)
            {
                var cf = new CharacterPurchaseForm(dialog.CharacterId, ref login, ref scene_info);
                _purchased_data = cf.get_purchased_data();
            }
        }

        public bool isOpen()
        {
            if (_dialog == null)
                return false;
            return _dialog.IsVisible;
        }

    }

    public class LoginDlg : FormBase
    {
        public LoginDlg(ref LoginInfo loginfo) : base(Resources.LogInDialog)
        {
            LogIn login_ctrl = new LogIn(_dialog, loginfo);
            _dialog.Content = (Object)login_ctrl;
            _dialog.ShowDialog();
            // The control's LoginInfo is copied back to the caller's variable whatever the
            // outcome.
            loginfo = login_ctrl.LoginInfo;
        }
    }

    // dummy base class for embeding websides based on url
    public class BrowserUIDialog : FormBase
    {
        public BrowserUIDialog(string title, string url) : base(title)
        {
            WebBrowserUI ui = new WebBrowserUI(url);
            _dialog.Content = (Object)ui;
			_dialog.ResizeMode = ResizeMode.NoResize;
            _dialog.ShowDialog();
        }
    }

    public class ForgotPasswordDlg : BrowserUIDialog
    {
        public ForgotPasswordDlg() : base (Resources.ForgotPasswordDlg, WebInterface.LanviniaUrls + "/max_plugin/forgot")
        {
        }
    }

    public class EditBillingDlg : BrowserUIDialog
    {
        /// <summary>
        /// The etoken query value is derived from the key through PosEncRequest.GetEToken, and both
        /// tokens are URL-encoded so they survive as query parameters.
        /// </summary>
        public EditBillingDlg( string ptoken, string etoken_key) : base(Resources.EditBillingDlg, 
            WebInterface.LanviniaUrls + "/max_plugin/edit_payment?ptoken=" 
                                                      + System.Web.HttpUtility.UrlEncode(ptoken)
                                                      + "&etoken=" 
                                                      + System.Web.HttpUtility.UrlEncode( PosEncRequest.GetEToken( "", etoken_key) ) )
        {
        }
    }

    public class PurchaseForm : PurchaseFormBase
    {

        public PurchaseForm(ref MaxSceneInfo scene_info, string sequence, bool tpose_fix, ref LoginInfo login)
            : base(Resources.PurchaseDlg)
        {
            try
            {
                // An empty skeleton JSON aborts before any network call, and the generic catch
                // then closes the dialog.
                if (scene_info.CharacterJson.Length == 0)
                {
                    throw new Exception("invalid input character skeleton");
                }

				// A negative id means the character is not yet on the server, so it is uploaded
				// first and the returned id is written back into the caller's scene info.
				if( scene_info.CharacterId < 0 )
				{
                    var op = new CharacterUploadWebInterface();
					bool valid_character;
					int id;
                    op.CharacterUpload(scene_info.CharacterJson, login.Ptoken, login.Etoken_key, out id, out valid_character);
					
					scene_info.CharacterId = id;

					// An invalid character shows a message and then throws, which the generic
					// catch turns into closing the dialog.
					if(! valid_character)
					{
                        System.Windows.Forms.MessageBox.Show(Resources.PurchaseBadCharacter, Resources.PurchaseDlgCantInitialize);
						id = -1;
                        throw new Exception();
					}
				}

                Console.WriteLine("---------INITIALIZING PURCHASE FORM ------------");
                Console.WriteLine("ch_id=" + scene_info.CharacterId.ToString());
                Console.WriteLine("sequence=" + sequence);
                Console.WriteLine("tpose_fix=" + tpose_fix.ToString());
                Console.WriteLine(login.ToString());
                Console.Out.Flush();
                
                string response = StreamMotionDataWebInterface.FromGmsToWebAppMotionCharacterDescription(scene_info.CharacterId, sequence, tpose_fix);

                PurchaseFlow(ref login, ref scene_info, WebInterface.LanviniaUrls + "/max_plugin/prepare_motion_purchase", response);
            }
            catch (LanviniaWebException excp)
            {
                System.Windows.Forms.MessageBox.Show(excp.ErrorCodeMessage, Resources.PurchaseDlgCantInitialize);
                _dialog.Close();
            }
            catch (Exception)
            {
                _dialog.Close();
            }
        }
    }

    public class CharacterPurchaseForm : PurchaseFormBase
    {
        public CharacterPurchaseForm(int character_id, ref LoginInfo login, ref MaxSceneInfo scene_info)
            : base(Resources.PurchaseDlg)
        {
            Console.WriteLine("---------INITIALIZING CHARACTER PURCHASE FORM ------------");
            Console.WriteLine("ch_id=" + character_id.ToString());
            Console.WriteLine(login.ToString());
            Console.Out.Flush();
            try
            {
                // The character id is the only request field, URL-encoded as a form value.
                PurchaseFlow(ref login, ref scene_info, WebInterface.LanviniaUrls + "/max_plugin/prepare_character_purchase", "character_id=" + System.Web.HttpUtility.UrlEncode(character_id.ToString()));
            }
            catch (LanviniaWebException excp)
            {
                System.Windows.Forms.MessageBox.Show(excp.ErrorCodeMessage, Resources.PurchaseDlgCantInitialize);
                _dialog.Close();
            }
            catch (Exception)
            {
                _dialog.Close();
            }
        }
    }
}
