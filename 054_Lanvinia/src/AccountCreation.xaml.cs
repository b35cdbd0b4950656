/*
 * Hosts a dialog body that either creates a new account or edits an existing one and downloads its
 * purchases. The public constructors pick the mode, and `Init` lays out the controls; in edit mode
 * it first loads the purchase list from the server, and falls back to the new-account layout when
 * there is neither a valid login nor any purchase. `button1_Click` checks the form and posts it to
 * the account update endpoint. The download button runs a `BackgroundWorker` for a motion or a
 * character, and its completion handler stores the result in `_purchased_data` before closing the
 * host window. The selected purchase type decides which format entries the combo box offers, and
 * those entry indices decide what each worker does.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Web;
using ManagedServices;

namespace Lanvinia
{
    public partial class AccountCreation : UserControl
    {
        /// <summary>
        /// Host window that this control resizes and closes; closing it is how every finished flow
        /// (creation, download, logout, fatal error) ends.
        /// </summary>
        Window _dialog;
        /// <summary>
        /// Public flag set whenever account data changed through this control: a successful create
        /// or update, a login after the merge warning, or a logout.
        /// </summary>
        public bool account_creation_succeded = false;
        /// <summary>
        /// True for the new-account layout; `Init` can switch it from false to true when edit mode
        /// finds no account and no purchases.
        /// </summary>
        bool _new_account_mode;

        public MaxSceneInfo get_scene_info() { return _scene_info; }


        bool _has_account;
        /// <summary>
        /// Set by `Init` from `FetchPurchases`; false when the request fails or the list is empty.
        /// </summary>
        bool _has_purchased_motions = false;
        /// <summary>
        /// Result of the last finished download: a `DownloadedMotionStream` for an imported motion,
        /// or the path of a .max file for an imported character; stays null otherwise.
        /// </summary>
        object _purchased_data = null;
        LoginInfo _loginInfo;
        MaxSceneInfo _scene_info;
        /// <summary>
        /// Bound as `PurchasedList.ItemsSource`, so list indices and `PurchasedList.SelectedIndex`
        /// refer to the same items.
        /// </summary>
        ObservableCollection<PurchasedItem> _purchased_motions = new ObservableCollection<PurchasedItem>();
        /// <summary>
        /// Recreated by `PrepareBackgroundDownload` for each download so handlers from an earlier
        /// run are not attached again; `button1_Click` checks `IsBusy` on it.
        /// </summary>
        BackgroundWorker _download_bw;
        WebInterface _wi = new WebInterface();



        /// <summary>
        /// Shared setup for both public constructors; it only stores the arguments and builds the
        /// XAML tree, and each public constructor then runs its own initialisation.
        /// </summary>
        private AccountCreation(Window dialog, LoginInfo loginInfo, MaxSceneInfo scene_info, bool NewAccount )
        {
            _dialog = dialog;
            _loginInfo = loginInfo;
            _scene_info = scene_info;
            _new_account_mode = NewAccount;
            InitializeComponent();
            _dialog.ResizeMode = ResizeMode.NoResize;
        }
        /// <summary>
        /// Shows or hides all account entry fields together; the logout and payment links
        /// additionally need edit mode, and the "not logged in" text is shown exactly when the
        /// fields are hidden.
        /// </summary>
        void BasicInformationsVisibility(bool visible)
        {
            // One chained assignment gives every label and input the same visibility.
            NameBox.Visibility = passwordBox2.Visibility = passwordBox1.Visibility = LoginBox.Visibility = CompanyBox.Visibility = EmailBoxC.Visibility = EmailBox.Visibility = LastNameBox.Visibility = NameL.Visibility = LastNameL.Visibility = EmailL.Visibility = EmailCL.Visibility = CompanyL.Visibility = LoginL.Visibility = passwordL1.Visibility = passwordL2.Visibility = visible ? Visibility.Visible : Visibility.Hidden;
            LogoutLink.Visibility = (visible && !_new_account_mode) ? Visibility.Visible : Visibility.Hidden;
            EditPayment.Visibility = (visible && !_new_account_mode) ? Visibility.Visible : Visibility.Hidden;
            NotLogInText.Visibility = visible ? Visibility.Hidden : Visibility.Visible;
            NotLogInText.Text = Properties.Resources.AccountDlgNotLoggedInAccountInfo;

        }
        /// <summary>
        /// Chooses between the new-account layout (EULA page and acceptance checkbox, no purchases)
        /// and the edit layout (purchase list and download controls, account fields only with a
        /// valid login).
        /// </summary>
        private void Init(string pre_selected_order_id = "")
        {
            
            // Purchases are fetched only in edit mode, and before the layout is chosen, because an
            // empty result together with no login changes the mode.
            if (!_new_account_mode)
            {
                _has_purchased_motions = this.FetchPurchases(pre_selected_order_id);
                if (!_has_account && !_has_purchased_motions)
                {
                    _new_account_mode = true;
                }
            }

           if (_new_account_mode)
            {
                BasicInformationsVisibility(true);
                webBrowser.Visibility = Visibility.Visible;
                checkBox1.Visibility = Visibility.Visible;
                
                PurchasedList.Visibility = Visibility.Hidden;
                DownloadsLabel.Visibility = Visibility.Hidden;
                ComboSelectFormat.Visibility = Visibility.Hidden;
                DownloadButton.Visibility = Visibility.Hidden;

                // The EULA page is localised by passing the login's `Loc` value as a query
                // parameter.
                String url = WebInterface.LanviniaUrls + "/max_plugin/eula?loc=" + _loginInfo.Loc;
                Uri src = new System.Uri(url, UriKind.RelativeOrAbsolute);
                webBrowser.Navigate(src);
            }
            else
            {
                // making sure controls are visible
                webBrowser.Visibility = Visibility.Hidden;
                checkBox1.Visibility = Visibility.Hidden;

                PurchasedList.Visibility = Visibility.Visible;
                DownloadsLabel.Visibility = Visibility.Visible;
                ComboSelectFormat.Visibility = Visibility.Visible;
                DownloadButton.Visibility = Visibility.Visible;
               
                // Logged in: the fields are shown prefilled and the button updates them. Not
                // logged in: the fields are hidden and the button leads to the merge-warning and
                // login flow in `button1_Click`.
                if (_has_account)
                {
                    BasicInformationsVisibility(true);
                    button1.Content = Properties.Resources.UpdateAccountInformation;
                }
                else
                {
                    button1.Content = Properties.Resources.AccountLoginUpdateAccountInformation;
                    BasicInformationsVisibility(false);
                }
                CancelB.Content = Properties.Resources.AccountClose;
            }
        }
        /// <summary>
        /// Posts an empty body to the account endpoint, rebuilds `_purchased_motions` from the
        /// "purchased" array of the reply, and returns whether there is at least one purchase.
        /// Errors are reported in a message box and give false, which `Init` treats the same as an
        /// empty list.
        /// </summary>
        bool FetchPurchases(string pre_selected_order_id)
        {
            try
            {
                PosEncJsonRequest json_result = new PosEncJsonRequest(
                    WebInterface.LanviniaUrls + "/max_plugin/account",
                    "",
                    _loginInfo.Ptoken,
                    _loginInfo.Etoken_key,
                    30000);

                {
                    // A missing "purchased" key reads as null from the `Hashtable`, and the cast
                    // keeps null, so it is handled like an empty array.
                    ArrayList purchased_data = (ArrayList)json_result._json["purchased"];

                    // Cleared before filling so that re-running `Init` after a login does not
                    // duplicate entries.
                    this._purchased_motions.Clear();
                    int selected_index = -1;
                    if (purchased_data != null && purchased_data.Count > 0)
                    {
                        foreach (Hashtable results in purchased_data)
                        {
                            PurchasedItem pm = new PurchasedItem(results, _loginInfo.Ptoken);
                            // Remembers which item matches the requested order id; if several
                            // match, the last one wins.
                            if (pre_selected_order_id == pm.get_order_id())
                            {
                                // `Count` before the `Add` is the index the item is about to get,
                                // e.g. a match on the third item sets `selected_index` to 2.
                                selected_index = this._purchased_motions.Count;
                            }
                            this._purchased_motions.Add(pm);
                        }
                        NoDownloadsLabel.Visibility = Visibility.Hidden;
                    } else
                    {
                        NoDownloadsLabel.Visibility = Visibility.Visible;
                    }
                    PurchasedList.ItemsSource = _purchased_motions;
                    // No match leaves `selected_index` at -1, so no item is preselected.
                    if (selected_index >= 0 && selected_index < _purchased_motions.Count)
                    {
                        PurchasedList.SelectedIndex = selected_index;
                    }

                    return _purchased_motions.Count > 0;
                }
            }
            catch (LanviniaWebException w)
            {
                System.Windows.Forms.MessageBox.Show(w.ErrorCodeMessage, Properties.Resources.NoAccountAccess);
                return false;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message + "\n" + e.StackTrace);
                System.Windows.Forms.MessageBox.Show(Properties.Resources.NoAccountAccess, Properties.Resources.Internal);
                return false;
            }
        }

        void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// New-account mode: there is no scene info, and no purchases are fetched.
        /// </summary>
        public AccountCreation(Window dialog, LoginInfo loginInfo)
            : this(dialog, loginInfo, null, true )
        {
            Init("");
        }
        /// <summary>
        /// Edit mode for an existing login, optionally preselecting the purchase with
        /// `pre_selected_order_id` in the list.
        /// </summary>
        public AccountCreation(Window dialog, LoginInfo loginInfo,  MaxSceneInfo scene_info, string pre_selected_order_id)
            : this(dialog, loginInfo, scene_info, false )
        {
            InitEditMode(pre_selected_order_id);

        }




        /// <summary>
        /// Reads the login state before `Init` so that `_has_account` is set when `Init` decides
        /// whether to fall back to new-account mode.
        /// </summary>
        private void InitEditMode(string pre_selected_order_id = "")
        {
            _has_account = _loginInfo.ValidLogin;
            if (_has_account == true)
            {
                PrefillAccountData();
            }
            Init(pre_selected_order_id);
        }

        /// <summary>
        /// Copies the stored account data into the fields and disables the submit button, because
        /// nothing has changed yet; `NameBox_TextChanged` enables it again once a field differs.
        /// </summary>
        void PrefillAccountData()
        {
            NameBox.Text = _loginInfo.First_name;
            LastNameBox.Text = _loginInfo.Last_name;
            EmailBox.Text = _loginInfo.Email;
            CompanyBox.Text = _loginInfo.Company;
            LoginBox.Text = _loginInfo.LoginName;
            button1.IsEnabled = false;
        }

        /// <summary>
        /// Submits the form. In edit mode without a login it instead runs the merge-warning and
        /// login flow; otherwise it checks the fields and posts them to the update endpoint.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Ignored while a download worker is running.
            if (_download_bw != null && _download_bw.IsBusy) return;

            // Edit mode without an account has hidden fields, so the button means "log in" here
            // rather than "submit".
            if (!_new_account_mode && !_has_account)
            {
                {
                    Window d = new Window();
                    d.Content = new AccountMergeWarning(d);
                    d.Title = Properties.Resources.AccountMergeDlg;
                    d.SizeToContent = SizeToContent.WidthAndHeight;
                    d.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    d.ShowInTaskbar = false;
                    d.ResizeMode = ResizeMode.NoResize;
    
                    WindowInteropHelper d_interop = new WindowInteropHelper(d);
                    // Makes the Max main window the native owner of the warning dialog so it stays
                    // on top of it.
                    d_interop.Owner = ManagedServices.AppSDK.GetMaxHWND();
                    ManagedServices.AppSDK.ConfigureWindowForMax(_dialog);
                    bool? ret = d.ShowDialog();
                    // `ShowDialog` returns a nullable bool; only an explicit true continues to the
                    // login.
                    if (ret.HasValue && ret == true)
                    {
                        // `LoginDlg` receives `_loginInfo` by reference; `InitEditMode` then reads
                        // `ValidLogin` again and rebuilds the layout and purchase list.
                        LoginDlg d2 = new LoginDlg(ref _loginInfo);
                        InitEditMode();
                        account_creation_succeded = true;
                    }
                }
                return;
            }

            // Every field is required, including both confirmation fields; the password boxes are
            // read through `Password`, not `Text`.
            if (NameBox.Text.Length == 0
                || LastNameBox.Text.Length == 0
                || EmailBox.Text.Length == 0
                || EmailBoxC.Text.Length == 0
                || CompanyBox.Text.Length == 0
                || LoginBox.Text.Length == 0
                || passwordBox1.Password.Length == 0
                    || passwordBox2.Password.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.AccountParError);
                return;

            }
            if (EmailBox.Text != EmailBoxC.Text)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.AccountEmailNoMatch);
                return;
            }
            if (passwordBox1.Password != passwordBox2.Password)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.AccountPswrdNoMatch);
                return;
            }
            // In new-account mode an unchecked EULA box stops the submission.
            if ((this._new_account_mode) && (!checkBox1.IsChecked == true))
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.AccountNeedToCheck);
                return;
            }


            // Form-encoded body; each value is URL-encoded so that characters such as '&' or '='
            // in user input, e.g. a company "A&B" sent as "A%26B", cannot split or add fields.
            string args = "loc=" + HttpUtility.UrlEncode(_loginInfo.Loc) +
                              "&login=" + HttpUtility.UrlEncode(LoginBox.Text) +
                              "&email=" + HttpUtility.UrlEncode(EmailBox.Text) +
                              "&first_name=" + HttpUtility.UrlEncode(NameBox.Text) +
                              "&last_name=" + HttpUtility.UrlEncode(LastNameBox.Text) +
                              "&company=" + HttpUtility.UrlEncode(CompanyBox.Text) +
                              "&password=" + HttpUtility.UrlEncode(passwordBox1.Password);

            Console.WriteLine("");
            Console.Out.Flush();
            try
            {
                PosEncJsonRequest json_result = new PosEncJsonRequest(
                    WebInterface.LanviniaUrls + "/max_plugin/update_account",
                    args,
                    _loginInfo.Ptoken,
                    _loginInfo.Etoken_key,
                    30000);
                {
                    Hashtable root = json_result._json;
                    // A missing "success" key or the string "false" is turned into an exception,
                    // which ends in the general catch below: an error message box, then the dialog
                    // closes.
                    if (!root.ContainsKey("success") || (root["success"] as String) == "false")
                    {
                        throw new Exception("AccountCreation internal");
                    }


                    // The server reply replaces the locally held account data, so later
                    // comparisons in `NameBox_TextChanged` use the saved values.
                    LogInWebInterface.UpdateLoginInfoFromHash(root, ref _loginInfo);

                    account_creation_succeded = true;
                    // A new account closes the dialog at once; an update keeps the dialog open and
                    // only confirms.
                    if (_new_account_mode)
                    {
                        _dialog.Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Properties.Resources.AccountUpdated, Properties.Resources.UpdateAccountInformation, System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }

            catch (LanviniaWebException w)
            {
                // Server-side errors offer Retry or Cancel. Retry simply returns, leaving the form
                // open for another attempt, and Cancel closes the dialog.
                System.Windows.Forms.DialogResult ret = System.Windows.Forms.MessageBox.Show(w.ErrorCodeMessage, _new_account_mode ? Properties.Resources.CantCreateAccount : Properties.Resources.CantUpdateAccount, System.Windows.Forms.MessageBoxButtons.RetryCancel);
                if (ret == System.Windows.Forms.DialogResult.Cancel)
                {
                    _dialog.Close();
                }
            }
            catch (Exception)
            {
                string error = _new_account_mode ? Properties.Resources.CantCreateAccount : Properties.Resources.CantUpdateAccount;
                System.Windows.Forms.MessageBox.Show(error, error );
                _dialog.Close();
            }
        }



        /// <summary>
        /// Current login data, which may have been replaced by an update, by the merge-and-login
        /// flow or by logout.
        /// </summary>
        public LoginInfo LoginInfo { get { return _loginInfo; } }

        private void CancelB_Click(object sender, RoutedEventArgs e)
        {
            _dialog.Close();
        }

        /// <summary>
        /// In new-account mode any edit enables submission. In edit mode the button is enabled only
        /// while at least one text field differs from the stored account data; password fields are
        /// not compared.
        /// </summary>
        private void NameBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_new_account_mode)
            {
                button1.IsEnabled = true;
                return;
            }

            button1.IsEnabled = (NameBox.Text != _loginInfo.First_name
                || LastNameBox.Text != _loginInfo.Last_name
                || EmailBox.Text != _loginInfo.Email
                || CompanyBox.Text != _loginInfo.Company
                || LoginBox.Text != _loginInfo.LoginName);
        }

        /// <summary>
        /// Returns what the last finished download produced (see `_purchased_data`), or null if
        /// nothing was imported.
        /// </summary>
        public object get_purchased_data()
        {
            return _purchased_data;
        }

        /// <summary>
        /// Starts the download matching the selected purchase's type; other types and no selection
        /// do nothing.
        /// </summary>
        private void DownloadButton_Click(object sender, RoutedEventArgs e)
        {
            {
                int index = PurchasedList.SelectedIndex;
                if (index < 0 || this._purchased_motions == null) return;

                PurchasedItem pm = this._purchased_motions[index];
                switch (pm.get_type())
                {
                    case PurchasedItem.PurchaseType.motion:
                        DownloadMotion(pm);
                        break;

                    case PurchasedItem.PurchaseType.character:
                        DownloadCharacter(pm);
                        break;
                }
            }
        }
        /// <summary>
        /// `PrepareBackgroundDownload` must run first because it creates the worker that the
        /// handlers are attached to.
        /// </summary>
        private void DownloadMotion(PurchasedItem pm)
        {
            PrepareBackgroundDownload();
            _download_bw.DoWork += DownloadMotionWorker;
            _download_bw.RunWorkerCompleted += DownloadMotionCompleted;
            _download_bw.RunWorkerAsync(pm);
        }
        /// <summary>
        /// Runs on the worker thread. It builds the request arguments, uploads the scene character
        /// if it has no server id yet, reads the chosen format from the UI thread and then either
        /// saves an FBX file or fetches a motion stream for import.
        /// </summary>
        void DownloadMotionWorker(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            PurchasedItem pm = e.Argument as PurchasedItem;
            string order_id = pm.get_order_id();
            string args = "order_id=" + HttpUtility.UrlEncode(order_id) + "&fps=" + _scene_info.Fps.ToString();

            // Only scenes with character JSON send a character id; without one, the request
            // carries just the order id and fps.
            if(_scene_info.CharacterJson != null && _scene_info.CharacterJson.Length > 0)
            {
                // A negative id means the character has not been uploaded. A successful upload
                // stores the new id in the shared `_scene_info`, so later downloads skip the
                // upload.
                if(_scene_info.CharacterId <0)
                {
                    CharacterUploadWebInterface cuw = new CharacterUploadWebInterface();
                    int character_ID;
                    bool ok;
                    cuw.CharacterUpload(_scene_info.CharacterJson, _loginInfo.Ptoken, _loginInfo.Etoken_key, out character_ID, out ok );
                    if (ok)
                    {
                        _scene_info.CharacterId = character_ID;
                    }
                }
                if(_scene_info.CharacterId >= 0)
                {
                    args += "&character_id=" + _scene_info.CharacterId.ToString();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Properties.Resources.PurchaseBadCharacter, Properties.Resources.AccountDownload);
                    return;
                }
            }
            int selection = -1;
            // Controls may only be read on the UI thread; `Invoke` blocks the worker until the
            // selected index has been copied out.
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, (Action)(() => { selection = ComboSelectFormat.SelectedIndex; }));
            switch (selection)
            {
                // Format entry 0 (FBX file) saves the file to disk only; with a null result the
                // completion handler does not close the dialog.
                case 0:
                    args += "&format=fbx";
                    {
                        string filename = null;
                        // The save dialog is also shown through the dispatcher, so it runs on the
                        // UI thread while the worker waits.
                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, (Action)(() =>
                        {
                            System.Windows.Forms.SaveFileDialog SFD = new System.Windows.Forms.SaveFileDialog();
                            SFD.Filter = Properties.Resources.AccountDownloadFileFormats;
                            SFD.Title = Properties.Resources.AccountDownloadFile;
                            SFD.ShowDialog();
                            filename = SFD.FileName;
                        }));
        

                        // An empty file name means the dialog was dismissed, and nothing is
                        // downloaded.
                        if (filename == "") return;
                        {
                            PosFbxRequest r = new PosFbxRequest(
                            WebInterface.LanviniaUrls + "/max_plugin/download_animation",
                            args,
                            _loginInfo.Ptoken,
                            _loginInfo.Etoken_key, 30000);
                            PosFbxRequest.ProgreassiveLoad p = null;
                            if (p == null)
                            {
                                p = new PosFbxRequest.ProgreassiveLoad(
                                 delegate(float f)
                                 {
                                     // The download reports a fraction from 0 to 1, which is
                                     // scaled to a whole percentage for the progress bar, e.g.
                                     // 0.42 becomes 42.
                                     worker.ReportProgress((int)((f * 100f)));
                                 });
                            }
                            r.SaveBinaryFile(filename, p);
                        }
                        e.Result = null;
                        return;
                    }

                // Entries 1 and 2 import the motion directly as a stream; this request uses a
                // shorter timeout value than the file downloads.
                case 1:
                case 2:
                    {
                        args += "&format=stream";
                        MotionStreamRequest r = new MotionStreamRequest(WebInterface.LanviniaUrls + "/max_plugin/download_animation", args, _loginInfo.Ptoken, _loginInfo.Etoken_key, 10000);
                        {
                            int t = 0;
                            // Polls the stream with a wait of 100 per call, forwarding each
                            // returned value as progress, until the value reaches 100.
                            do
                            {
                                t = r.WaitUntilTheEndOrTimeout(100);
                                worker.ReportProgress(t);
                            }                           
                            while (t < 100);

                            // Entry 1 inserts the motion at frame one, entry 2 at the current
                            // animation frame.
                            DownloadedMotionStream.InsertPosition DMS_insert_position = (selection == 1) ? DownloadedMotionStream.InsertPosition.at_animation_frame_one : DownloadedMotionStream.InsertPosition.at_current_animation_frame;
                            e.Result = new DownloadedMotionStream(r._mss, DMS_insert_position);
                            return;
                        }
                    }
                default:
                    return;

            }
        }
        /// <summary>
        /// Runs on the UI thread after the motion worker. It rethrows a worker exception so that
        /// both error kinds are shown, keeps an imported stream and closes the dialog, and always
        /// restores the controls locked by `PrepareBackgroundDownload`.
        /// </summary>
        void DownloadMotionCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    throw e.Error;
                }
                if (e.Cancelled)
                {
                    throw new Exception("DownloadCharacter cancelled!");
                }
                DownloadedMotionStream dms = e.Result as DownloadedMotionStream;
                // FBX downloads and aborted runs leave no stream, so the dialog stays open for
                // further downloads.
                if (dms != null)
                {
                    this._purchased_data = dms;
                    _dialog.Close();
                }
            }
            catch (LanviniaWebException w)
            {
                System.Console.WriteLine(w.Message + "\n" + w.StackTrace);
                System.Windows.Forms.MessageBox.Show(w.ErrorCodeMessage, Properties.Resources.AccountDownloadFailure);

            }
            catch (Exception u)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.AccountDownloadFailure, Properties.Resources.AccountDownload);
            }
            finally
            {
                DownloadProgress.Visibility = Visibility.Hidden;
                DownloadButton.IsEnabled = true;
                PurchasedList.IsEnabled = ComboSelectFormat.IsEnabled = true;
                this.Cursor = Cursors.Arrow;
            }


        }
        /// <summary>
        /// Downloads the character as a zip into the Max project folder, under the file name of the
        /// purchase description; an existing file there gets a numeric suffix.
        /// </summary>
        void DownloadCharacterWorker(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            PurchasedItem pm = e.Argument as PurchasedItem;
            string order_id = pm.get_order_id();

            string args = "order_id=" + HttpUtility.UrlEncode(order_id) +
                          "&format=zip";
            string defpath = _loginInfo.Max_project_folder + "\\" + Path.GetFileName(pm.Desc);
            // check if char of same name has been downloaded ?
            string temppath = defpath;
            UInt32 i = 2;
            // The suffix is always added to the base path, not to the previous attempt, e.g.
            // "Hero" taken gives "Hero_2", and if that is also taken, "Hero_3".
            while (File.Exists(temppath))
            {
                temppath = defpath + "_" + i;
                ++i;
            }
            string file_path = temppath;
            if ((file_path == null) || (file_path.Length == 0)) return;

            PosFbxRequest r = new PosFbxRequest(
            WebInterface.LanviniaUrls + "/max_plugin/download_character",
            args,
            _loginInfo.Ptoken,
            _loginInfo.Etoken_key,
            30000);
            r.SaveBinaryFile(file_path,
                new PosFbxRequest.ProgreassiveLoad(
                            delegate(float f)
                            {
                                worker.ReportProgress((int)((f * 100f)));
                            }));
            // The temporary file path is handed to `DownloadCharacterCompleted`, which moves,
            // unpacks or renames it.
            e.Result = file_path;

        }
        /// <summary>
        /// Runs on the UI thread. Entry 0 lets the user save the downloaded file somewhere else;
        /// entry 1 installs it in the project folder and stores the .max path for opening. The
        /// download controls are unlocked in every case.
        /// </summary>
        void DownloadCharacterCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                if (e.Error != null)
                {
                    throw e.Error;
                }
                if (e.Cancelled)
                {
                    throw new Exception("DownloadCharacter cancelled!");
                }

                int selection = ComboSelectFormat.SelectedIndex;
                string zipped = (string)e.Result;
                // `UnZipper` tells whether the download is really a zip; the code reads its
                // extracted files from `zip.ZipPath`.
                UnZipper zip = new UnZipper(zipped);
                switch (selection)
                {
                    case 0:
                        {
                            System.Windows.Forms.SaveFileDialog SFD = new System.Windows.Forms.SaveFileDialog();
                            // The save filter follows the content: a zip filter for archives,
                            // otherwise the character file formats.
                            SFD.Filter = zip.isZip ?
                            "Zip|*.zip" : Properties.Resources.AccountDownloadCharacterFileFormats;
                            SFD.Title = Properties.Resources.AccountDownloadCharacterFile;
                            if ((SFD.ShowDialog() == System.Windows.Forms.DialogResult.OK) &&
                                (SFD.FileName != null) &&
                                (SFD.FileName.Length > 0))
                            {
                                // The old file at the target is deleted first, because `File.Move`
                                // does not overwrite.
                                if (File.Exists(SFD.FileName))
                                {
                                    File.Delete(SFD.FileName);
                                }
                                File.Move(zipped, SFD.FileName);
                            }
                            // If the user cancelled, the temporary download is still there and is
                            // removed here.
                            if (File.Exists(zipped))
                            {
                                File.Delete(zipped);
                            }
                            zip.FlushZip();
                        }
                        break;
                    case 1:
                        {
                            // open it, be it zip



                            if (zip.isZip)
                            {

                                // Import needs exactly one .max scene in the archive, so that
                                // `_purchased_data` points at a single file; any other count is
                                // reported as a download failure.
                                string[] files = Directory.GetFiles(zip.ZipPath, "*.max");
                                if (files.Length != 1)
                                {
                                    throw new Exception("the downloaded zip file contains a number of max files !=1");
                                }
                                // All extracted files, textures included, are moved next to the
                                // scene, and same-named files in the project folder are replaced.
                                string[] allfiles = Directory.GetFiles(zip.ZipPath, "*.*");
                                foreach (string sourceFileName in allfiles)
                                {
                                    string destFileName = Path.Combine(_loginInfo.Max_project_folder, Path.GetFileName(sourceFileName));
                                    // can not overwrite if file exists
                                    if (File.Exists(destFileName)) File.Delete(destFileName);

                                    // Move the file.
                                    Directory.Move(sourceFileName, destFileName);
                                }
                                // the max file will be opened by the caller
                                _purchased_data = Path.Combine(_loginInfo.Max_project_folder, Path.GetFileName(files[0]));
                                // The temporary zip is no longer needed once its contents have
                                // been moved.
                                if (File.Exists(zipped))
                                    File.Delete(zipped);
                                zip.FlushZip();
                            }
                            else
                            {
                                // not a zip, only .max file
                                string toOpen = zipped + ".max";
                                if (File.Exists(toOpen))
                                    File.Delete(toOpen);
                                // A non-zip download is taken to be the .max file itself and is
                                // given that extension; `Directory.Move` also renames single
                                // files.
                                Directory.Move(zipped, toOpen);
                                _purchased_data = toOpen;
                            }
                            _dialog.Close();
                        }
                        break;


                    // Any other index returns early, but the `finally` block still unlocks the
                    // controls.
                    default:
                        return;
                }

            }
            catch (LanviniaWebException w)
            {
                System.Console.WriteLine(w.Message + "\n" + w.StackTrace);
                System.Windows.Forms.MessageBox.Show(w.ErrorCodeMessage, Properties.Resources.AccountDownloadCharacterFailure);

            }
            catch (Exception u)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.AccountDownloadCharacterFailure, Properties.Resources.AccountDownload);
            }
            finally
            {
                DownloadProgress.Visibility = Visibility.Hidden;
                DownloadButton.IsEnabled = true;
                PurchasedList.IsEnabled = ComboSelectFormat.IsEnabled = true;
                this.Cursor = Cursors.Arrow;
            }



        }

        void DownloadProgressUpdate(object sender, ProgressChangedEventArgs e)
        {
            DownloadProgress.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Locks the list, format box and download button and shows the progress bar, so that the
        /// selection cannot change during a run. It then creates a new worker that reports
        /// progress; the caller attaches the work and completion handlers.
        /// </summary>
        void PrepareBackgroundDownload()
        {
            DownloadProgress.Value = 0.0;
            DownloadProgress.Visibility = Visibility.Visible;
            DownloadButton.IsEnabled = false;
            PurchasedList.IsEnabled = ComboSelectFormat.IsEnabled = false;

            this.Cursor = Cursors.Wait;
            _download_bw = new BackgroundWorker();
            _download_bw.WorkerReportsProgress = true;
            _download_bw.WorkerSupportsCancellation = false;
            _download_bw.ProgressChanged += DownloadProgressUpdate;
        }
        void DownloadCharacter(PurchasedItem pm)
        {
            PrepareBackgroundDownload();
            _download_bw.DoWork += DownloadCharacterWorker;
            _download_bw.RunWorkerCompleted += DownloadCharacterCompleted;
            _download_bw.RunWorkerAsync(pm);
        }

        /// <summary>
        /// Rebuilds the format choices for the selected purchase. Their order is the index contract
        /// used by the workers: motion 0 = FBX file, 1 = import at frame one, 2 = append at current
        /// frame; character 0 = save file, 1 = import.
        /// </summary>
        private void PurchasedList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            PurchasedItem pm = PurchasedList.SelectedItem as PurchasedItem;

            PurchasedItem.PurchaseType pmtype = PurchasedItem.PurchaseType.invalid;
            if (pm != null)
                pmtype = pm.get_type();

            ComboSelectFormat.Items.Clear();
            SelectionStatusLabel.Content = "";
            switch (pmtype)
            {
                case PurchasedItem.PurchaseType.motion:

                    // fbx option
                    ComboSelectFormat.Items.Add(Properties.Resources.AccountDlgMotionDownloadFormatFbx);

                    // The import and append entries need a character in the scene, so they are
                    // disabled when the scene has no character JSON.
                    ComboBoxItem cb_fbx = new ComboBoxItem();
                    cb_fbx.Content = Properties.Resources.AccountDlgMotionImport;
                    cb_fbx.IsEnabled = _scene_info.CharacterJson != null;
                    ComboSelectFormat.Items.Add(cb_fbx);

                    ComboBoxItem cb_merge = new ComboBoxItem();
                    cb_merge.Content = Properties.Resources.AccountDlgMotionAppend;
                    cb_merge.IsEnabled = _scene_info.CharacterJson != null;
                    ComboSelectFormat.Items.Add(cb_merge);

                    // Import is the preferred default and FBX the fallback when import is
                    // disabled.
                    ComboSelectFormat.SelectedIndex = cb_fbx.IsEnabled ? 1 : 0;
                    ComboSelectFormat.IsEnabled = true;
                    if (!ComboSelectFormat.IsEnabled)
                    {
                        SelectionStatusLabel.Content = Properties.Resources.AccountDlgDownloadDisabledBecauseNoCharacterSelected;
                    }
                    break;

                case PurchasedItem.PurchaseType.character:
                    {
                        ComboSelectFormat.Items.Add(Properties.Resources.AccountDlgCharacterDownloadFormatMax);
                        ComboSelectFormat.Items.Add(Properties.Resources.AccountDlgCharacterImport);
                        ComboSelectFormat.SelectedIndex = 1; // default to import;
                        ComboSelectFormat.IsEnabled = true;
                    }
                    break;
                // No selection, or an invalid type, clears and disables the format box, which also
                // disables the download button.
                default:
                    ComboSelectFormat.Text = "";
                    ComboSelectFormat.IsEnabled = false;
                    break;
            }
            // Called directly so that the download button state is refreshed after the items were
            // replaced.
            ComboSelectFormat_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Download is possible only with an enabled format box that shows a non-empty choice.
        /// </summary>
        private void ComboSelectFormat_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DownloadButton.IsEnabled = (ComboSelectFormat.IsEnabled && ComboSelectFormat.Text.Length > 0);
        }

        /// <summary>
        /// Logging out blanks every login field and sets the changed flag before closing.
        /// </summary>
        private void LogoutLink_MouseUp(object sender, MouseButtonEventArgs e)
        {
            _loginInfo.Update("", "", null, "", "", "", "", "");
            account_creation_succeded = true;
            _dialog.Close();

        }

        private void EditPayment_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The billing dialog only receives the session tokens.
            EditBillingDlg edit = new EditBillingDlg(this._loginInfo.Ptoken, this._loginInfo.Etoken_key);
        }

        private void UserControl_Loaded_1(object sender, RoutedEventArgs e)
        {

        }


    }
}
