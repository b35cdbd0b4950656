/*
 * Hosts a dockable WPF panel that signs the user in, lists their projects, lists the point clouds
 * in a chosen project, resolves the root tileset URL of a chosen point cloud and then starts an
 * import. The combo boxes drive the flow in order: login fills the project list, a project
 * selection fills the point-cloud list, and a point-cloud selection sets SelectedPointCloudUrl,
 * whose emptiness decides CanLoadExecute. The import runs on a background task through
 * ISdeFacade.Connect, reporting progress into bound properties and watching a
 * CancellationTokenSource that the Cancel button signals. After a run that was not cancelled it
 * raises LoadData and, if scans came back, hands their ids to SaveScanEvent through a second
 * external event.
 */
using Autodesk.Revit.UI;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Brimeto.Sde;
using Brimeto.SdeFramework.Interface;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using CameraSync;
using Strings;

namespace Brimeto.Revit.Pointcloud.UI
{
    /// <summary>
    /// Interaction logic for TrpcsPanel.xaml
    /// </summary>
    public partial class TrpcsPanel : System.Windows.Controls.UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Parsed once, when the type is first used; if the string is not a GUID, type
        /// initialization throws.
        /// </summary>
        internal static System.Guid trpcsPanelId = System.Guid.Parse(StringTable.GetString44());

        // Event handler for IScanManager command
        public class SaveScanEvent : IExternalEventHandler
        {
            private readonly IScanManager _scanManager;
            /// <summary>
            /// Must be set before ScanManagerEvent is raised, because Execute reads it later when
            /// Revit runs the handler.
            /// </summary>
            public ScanRequest Data { get; set; }

            public SaveScanEvent(IScanManager scanManager)
            {
                _scanManager = scanManager;
            }

            /// <summary>
            /// Runs when Revit processes ScanManagerEvent: it resolves IScanManager from the
            /// container and makes one AddScan call per id, each under Data.FileName. A request
            /// with three ids makes three calls.
            /// </summary>
            public void Execute(UIApplication app)
            {
                var logger = SdeRevitPlugin.DIContainer.ServiceProvider.GetService<IScanManager>();
                foreach (var scan in Data.ScanIds)
                {
                    logger.AddScan(Data.FileName, scan.ToString());
                }
            }

            public string GetName() => StringTable.GetString144();
        }

        /// <summary>
        /// Carries the scan ids and the point-cloud name from the import task to SaveScanEvent.
        /// </summary>
        public class ScanRequest
        {
            public List<string> ScanIds { get; set; }

            public string FileName { get; set; }
        }

        // Fields
        private IClient _client;
        private AuthService _authenticator;
        private Project _project;
        /// <summary>
        /// A new source is created for each import; CancelLoading_Click cancels the current one.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Initial login button text, which LogoutViaAuthenticator restores.
        /// </summary>
        private string loginContent = StringTable.GetString25();
        private bool canLoadExecute = false;
        private System.Windows.Visibility progressBarVisibility = Visibility.Hidden;
        private bool pointCloudListLoaded;
        private bool projectListLoaded;
        private bool isBusy;
        private string progressValue;
        private string progressText = StringTable.GetString26();
        private Visibility canCancelAllowed = Visibility.Collapsed;

        // Commands
        public ICommand LogInCommand { get; }
        public ICommand LoadCommand { get; }

        // Properties
        public string LoginContent
        {
            get => loginContent;
            set
            {
                loginContent = value;
                // The name is passed explicitly, so it must equal the property name for WPF
                // bindings to refresh; the same holds for every setter below.
                OnPropertyChanged(StringTable.GetString27());
            }
        }

        public IEnumerable<Project> Projects { get; private set; }

        public IEnumerable<FenraLor.ScandataServices.Sdk.Model.Pointcloud> Pointclouds { get; private set; }

        /// <summary>
        /// Cleared on every project or point-cloud change and set to the root tileset URL once
        /// resolved.
        /// </summary>
        public string SelectedPointCloudUrl { get; private set; }

        /// <summary>
        /// Supplied by TrpcsPanelProvider and raised only after an import that was not cancelled.
        /// </summary>
        public ExternalEvent LoadData { get; set; }

        public FormHandler Handler { get; internal set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool CanLoadExecute
        {
            get => canLoadExecute;
            set
            {
                canLoadExecute = value;
                OnPropertyChanged(StringTable.GetString28());
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public Visibility ProgressBarVisibility
        {
            get
            {
                return progressBarVisibility;
            }

            set
            {
                progressBarVisibility = value;
                OnPropertyChanged(StringTable.GetString29());
            }
        }

        public bool IsPointCloudListLoaded
        {
            get => pointCloudListLoaded;
            set
            {
                pointCloudListLoaded = value;
                OnPropertyChanged(StringTable.GetString30());
            }
        }

        public bool IsProjectListLoaded
        {
            get => projectListLoaded;
            set
            {
                projectListLoaded = value;
                OnPropertyChanged(StringTable.GetString31());
            }
        }

        public bool IsBusy
        {
            get => isBusy;
            set
            {
                isBusy = value;
                OnPropertyChanged(StringTable.GetString19());
            }
        }

        public string ProgressText
        {
            get => progressText;
            set
            {
                progressText = value;
                OnPropertyChanged(StringTable.GetString32());
            }
        }

        public Visibility IsCancelAllowed
        {
            get => canCancelAllowed;
            set
            {
                canCancelAllowed = value;
                OnPropertyChanged(StringTable.GetString33());
            }
        }

        public ExternalEvent ScanManagerEvent { get; set; }
        public SaveScanEvent ScanManagerHandler { get; set; }

        public string ProgressValue
        {
            get => progressValue;
            set
            {
                progressValue = value;
                OnPropertyChanged(StringTable.GetString34());
            }
        }

        // Constructor
        public TrpcsPanel()
        {
            // InitializeUI must run after InitializeComponent, because it fills cmbBoxImportBy,
            // which exists only once the XAML is loaded.
            this.InitializeComponent();
            this.InitializeUI();

            this.LogInCommand = new RelayCommand(this.LoginCommandExecute);
            this.LoadCommand = new RelayCommand(this.LoadCommandExecute);
            // Makes the panel its own binding source, so the XAML binds to the properties above.
            this.DataContext = this;
        }

        // Checks if PC was selected
        private bool CanLoadCommandExecute()
        {
            // Uses the same test as the selection handlers apply when they set CanLoadExecute.
            return !string.IsNullOrEmpty(this.SelectedPointCloudUrl);
        }

        // Main command to start import 
        private void LoadCommandExecute()
        {
            // True when the first import mode that InitializeUI put at index 0 is selected. This
            // value and the point-cloud name are read here on the UI thread, before Task.Run, so
            // the background task does not touch the controls.
            var fullImport = this.cmbBoxImportBy.SelectedItem.ToString() == StringTable.GetString35();
            this.IsBusy = true;
            this.IsCancelAllowed = System.Windows.Visibility.Visible;
            // Disables Load while this import runs; the paths below do not re-enable it.
            this.CanLoadExecute = false;
            this.ProgressText = StringTable.GetString36();
            string selectedPointCloudName = this.cmbBoxPointCloud.SelectedItem.ToString();

            // Create new cancellation token source
            _cts = new CancellationTokenSource();

            // Connect blocks until the import ends, so it runs off the UI thread to keep the panel
            // responsive.
            Task.Run(() =>
            {
              try
              {
                ISdeFacade sdeLogic = SdeRevitPlugin.DIContainer.ServiceProvider.GetService(typeof(ISdeFacade)) as ISdeFacade;

                // Progress arrives as a number; for example, 42 becomes GetString149() + "42" +
                // GetString150().
                var scanIds = sdeLogic.Connect(selectedPointCloudName, this.SelectedPointCloudUrl, _cts.Token, fullImport, percentage =>
                {
                    this.ProgressValue = StringTable.GetString149() + percentage.ToString() + StringTable.GetString150();
                });

                // Raise external event
                if (_cts.IsCancellationRequested == false)
                {
                    this.LoadData?.Raise();
                }

                // The busy and progress state is reset whether or not the run was cancelled.
                this.IsBusy = false;
                this.ProgressValue = string.Empty;
                this.IsCancelAllowed = System.Windows.Visibility.Collapsed;
                this.ProgressText = StringTable.GetString148();

                // The scan step runs only when at least one scan came back and no cancellation was
                // requested.
                if (scanIds != null && scanIds.Any() && !_cts.IsCancellationRequested)
                {
                    // Show ScanManager window
                    // Use Dispatcher to ensure UI operations are performed on the main thread
                    this.Dispatcher.Invoke(() =>
                    {
                        var logger = SdeRevitPlugin.DIContainer.ServiceProvider.GetService<IScanManager>();

                        // The scan ids are converted to strings, and the file name is the
                        // point-cloud name captured before the task started.
                        ScanRequest request = new ScanRequest
                        {
                            ScanIds = scanIds.Select(s => s.Id.ToString()).ToList(),
                            FileName = selectedPointCloudName
                        };

                        // Set data and raise event
                        ScanManagerHandler.Data = request;
                        // Revit runs SaveScanEvent.Execute later, in its own API context, not
                        // inside this call.
                        ScanManagerEvent.Raise();
                    });
                }
              }
              catch (Exception)
              {
                // Any failure, including one from Connect, resets the same UI state as the normal
                // path, and the exception is dropped.
                this.IsBusy = false;
                this.ProgressValue = string.Empty;
                this.IsCancelAllowed = System.Windows.Visibility.Collapsed;
                this.ProgressText = StringTable.GetString148();
              }
            });
        }

        // Login button click
        private void LoginCommandExecute()
        {
            // A single button toggles between login and logout, depending on the authenticator's
            // current state.
            if (this._authenticator.IsLoggedIn())
            {
                this.LogoutViaAuthenticator();
            }
            else
            {
                this.LoginViaAuthenticator();
            }
        }

        // Logout executor
        private async void LogoutViaAuthenticator()
        {
            try
            {
                // ConfigureAwait(true) resumes on the UI thread. If logout throws,
                // ResetAuthenticator clears the local login state and the reset below still runs.
                await this._authenticator.LogoutAsync(CancellationToken.None).ConfigureAwait(true);
            }
            catch (Exception)
            {
                this._authenticator.ResetAuthenticator();
            }

            // Dropping the client and project means a new login must rebuild both before any list
            // can load.
            this._client = null;
            this._project = null;
            this.Projects = Enumerable.Empty<Project>();
            this.Pointclouds = Enumerable.Empty<FenraLor.ScandataServices.Sdk.Model.Pointcloud>();

            await this.Dispatcher.InvokeAsync(() =>
            {
                this.LoginContent = StringTable.GetString25();
                this.SelectedPointCloudUrl = null;
                this.CanLoadExecute = false;
                this.IsProjectListLoaded = false;
                this.IsPointCloudListLoaded = false;
                // Emptying the project list fires cmbBoxProjects_SelectionChanged with a null
                // SelectedItem, which returns early.
                this.cmbBoxProjects.ItemsSource = Array.Empty<string>();
                this.cmbBoxPointCloud.ItemsSource = Array.Empty<string>();
            });
        }

        private void InitializeUI()
        {
            // GetRequiredService throws if AuthService is not registered, and the constructor
            // fails with it.
            this._authenticator = SdeRevitPlugin.DIContainer.ServiceProvider.GetRequiredService<AuthService>();
            var authenticatorManager = SdeRevitPlugin.DIContainer.ServiceProvider.GetRequiredService<ClientConfigurator>();

            // The provider settings come from the string table and are given to ClientConfigurator
            // before any login can happen.
            var config = new ProviderSettings();
            config.SetName(StringTable.GetString37());
            config.SetUri(new Uri(StringTable.GetString38()));
            config.SetAuthority(StringTable.GetString39());
            config.SetClientId(StringTable.GetString40());
            config.SetScopes(new[] { StringTable.GetString41() });
            authenticatorManager.ConfigureProvider(config);

            this.cmbBoxImportBy.ItemsSource = new List<string> { StringTable.GetString35(), StringTable.GetString42() };
            // Picks the mode that LoadCommandExecute treats as a full import as the default.
            this.cmbBoxImportBy.SelectedIndex = 0;
        }

        // Starting login command
        private async void LoginViaAuthenticator()
        {
          try
          {
            // The continuation resumes on the UI thread, so the combo-box updates below are
            // allowed.
            await this._authenticator.LoginAsync();

            // Check if authenticated
            if (this._authenticator.IsLoggedIn())
            {
                this.IsBusy = true;
                this.LoginContent = StringTable.GetString151();
                var options = SdeRevitPlugin.DIContainer.ServiceProvider.GetRequiredService<IOptions<ClientOptions>>();

                this._client = SdeRevitPlugin.DIContainer.ServiceProvider.GetRequiredService<IClient>();
                this.Projects = await this._client.Projects.ListAsync();

                // With no projects, the list stays unchanged and IsProjectListLoaded is not set.
                if (this.Projects.Any())
                {
                    // Names are sorted alphabetically. Setting SelectedIndex to 0 fires
                    // cmbBoxProjects_SelectionChanged, which loads the point clouds of the first
                    // name.
                    this.cmbBoxProjects.ItemsSource = this.Projects.Select(x => x.Name).OrderBy(s => s).ToList();
                    this.cmbBoxProjects.SelectedIndex = 0;
                    this.IsProjectListLoaded = true;
                }

                this.IsBusy = false;
            }
          }
          catch (Exception)
          {
            // A failed login or listing only clears IsBusy; the error is not reported.
            this.IsBusy = false;
          }
        }

        private async void cmbBoxProjects_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // SelectedItem is null when the list has just been emptied, for example at logout,
                // so there is nothing to load.
                if (this.cmbBoxProjects.SelectedItem == null)
                {
                    return;
                }

                this.IsBusy = true;
                this.IsPointCloudListLoaded = false;
                // Clearing the URL keeps Load disabled until a point cloud from the new project is
                // resolved.
                this.SelectedPointCloudUrl = string.Empty;
                string selectedOption = this.cmbBoxProjects.SelectedItem.ToString();
                this.cmbBoxPointCloud.ItemsSource = Array.Empty<string>();
                // The project is looked up by display name; with duplicate names, the first match
                // wins.
                this._project = this.Projects.FirstOrDefault((Project p) => p.Name == selectedOption);

                var allClouds = await this._client.Pointclouds.ListAsync(this._project.Id, 0, 100);
                // A null result ends the method with the point-cloud list left empty.
                if (allClouds == null)
                {
                    this.IsBusy = false;
                    return;
                }

                // If there are no point clouds, the combo box stays empty, and Pointclouds keeps
                // its earlier value.
                if (allClouds.Items.Any())
                {
                    this.Pointclouds = allClouds.Items;
                    this.cmbBoxPointCloud.ItemsSource = this.Pointclouds.Select(x => x.Name);
                    // This fires cmbBoxPointCloud_SelectionChanged, which runs up to its first
                    // await and then returns, so the URL is still empty at the next line; the
                    // handler enables Load later.
                    this.cmbBoxPointCloud.SelectedIndex = 0;
                    this.IsPointCloudListLoaded = true;
                }
                this.CanLoadExecute = !string.IsNullOrEmpty(this.SelectedPointCloudUrl);

                this.IsBusy = false;
            }
            catch (Exception)
            {
                this.IsBusy = false;
            }
        }

        private async void cmbBoxPointCloud_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                this.IsBusy = true;
                // Clearing the URL first keeps Load disabled while the lookup runs, and also if
                // the lookup fails.
                this.SelectedPointCloudUrl = string.Empty;
                this.CanLoadExecute = !string.IsNullOrEmpty(this.SelectedPointCloudUrl);

                if (this.cmbBoxPointCloud.SelectedItem == null)
                {
                    this.IsBusy = false;
                    return;
                }
                // Matched by name against the displayed item; with duplicates, the first point
                // cloud wins.
                var selected =
                   this.Pointclouds.FirstOrDefault((FenraLor.ScandataServices.Sdk.Model.Pointcloud p) => p.Name == this.cmbBoxPointCloud.SelectedItem.ToString());

                var tilesets = await this._client.Tilesets.ListAsync(this._project.Id, selected.Id);
                // Only the first tileset is used; when there are none, the URL becomes null and
                // Load stays disabled.
                var root = tilesets.FirstOrDefault();

                this.SelectedPointCloudUrl = root?.RootUrl.ToString();
                this.CanLoadExecute = !string.IsNullOrEmpty(this.SelectedPointCloudUrl);

                this.IsBusy = false;
            }
            catch (Exception)
            {
                this.IsBusy = false;
            }
        }

        private void cmbBoxImportBy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing the import mode only re-evaluates whether Load is enabled; it does not
            // start anything.
            this.CanLoadExecute = !string.IsNullOrEmpty(this.SelectedPointCloudUrl);
        }

        /// <summary>
        /// Signals the token that Connect receives; the checks after Connect returns then skip
        /// LoadData and the scan step.
        /// </summary>
        private void CancelLoading_Click(object sender, RoutedEventArgs e)
        {
            // Call Cancel method on CancellationTokenSource
            _cts.Cancel();
        }
    }
}
