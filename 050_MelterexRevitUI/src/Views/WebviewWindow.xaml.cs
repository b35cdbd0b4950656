/*
 * Hosts a WebView2 browser in a WPF window. Browser setup starts only after the window content
 * renders. InitializeAsync first attaches a completion handler, then creates an environment whose
 * user data lives in a MelterexData folder beside the executing assembly. On completion, any
 * Base64Data is queued into local storage and the window navigates to its URL. The URL text then
 * picks the mode: a login URL watches cookies for an access token, and a logout URL clears cookies
 * and the token. ClearCache, ShowCookies and the Push helpers use CoreWebView2.
 */
using Melterex.Revit.Core;
using Melterex.Revit.Core.Handlers;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;

namespace Melterex.Revit.UI.Views
{
    /// <summary>
    /// Interaction logic for WebViewWindow.xaml
    /// </summary>
    public partial class WebViewWindow : Window
    {
        /// <summary>
        /// Base64-encoded schedule payload; when set before the browser finishes initializing, it
        /// is written to local storage under "melterexRevitScheduleData".
        /// </summary>
        public string Base64Data { get; set; }

        /// <summary>
        /// Target for the parameterless constructor; the other constructor replaces it before
        /// InitializeComponent runs.
        /// </summary>
        private readonly string baseUrl = "https://google.com";

        public WebViewWindow()
        {
            InitializeComponent();
        }

        public WebViewWindow(string url, double width = 300, double height = 300, string title = "Melterex")
        {
            baseUrl = url;
            InitializeComponent();

            Width = width;
            Height = height;
            Title = title;
        }

        private async void InitializeAsync()
        {
            try
            {
                // The handler is attached before EnsureCoreWebView2Async is awaited, so it is in
                // place when initialization finishes, and CoreWebView2 is available inside it.
                WebView.CoreWebView2InitializationCompleted += delegate
                {
                    // The storage script is requested before Source is set, so that it can apply
                    // to the first document loaded.
                    if (Base64Data != null)
                    {
                        PushDataToBrowser(Base64Data, "melterexRevitScheduleData");
                    }

                    WebView.Source = new Uri(baseUrl);
                    
                    if (baseUrl.Contains("login"))
                    {
                        // On each source change, the cookies for baseUrl are read. If the
                        // access-token cookie exists, its value is URL-decoded, parsed as JSON,
                        // and its access_token field is stored. Authenticate is then tried, and
                        // the window closes only on success; otherwise it waits for the next
                        // change.
                        WebView.CoreWebView2.SourceChanged += async (send, ev) =>
                        {
                            var cookies = await ShowCookies();
                            if (cookies.TryGetValue(ResourcesManager.AccessTokenCookieName, out var authCookie))
                            {
                                var accessTokenJson = Uri.UnescapeDataString(authCookie);
                                var cookieObject = JsonConvert.DeserializeObject<JObject>(accessTokenJson);
                                if (cookieObject != null && cookieObject.TryGetValue("access_token", out var accessToken))
                                {
                                    MelterexTokenHandler.Instance.AccessToken = accessToken.ToString();
                                }
                                if (MelterexTokenHandler.Instance.Authenticate())
                                {
                                    Close();
                                }
                            }
                        };
                    }

                    // In logout mode, and only when a profile exists, the cookies and the stored
                    // token are cleared and the window closes without waiting for the page.
                    if (baseUrl.Contains("logout") && WebView.CoreWebView2.Profile != null)
                    {
                        WebView.CoreWebView2.CookieManager.DeleteAllCookies();
                        MelterexTokenHandler.Instance.AccessToken = string.Empty;
                        MelterexTokenHandler.Instance.Logout();
                        Close();
                    }

                    WebView.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;
                };

                // A null browser folder selects the installed WebView2 runtime. If the assembly
                // directory is null, the data folder becomes the relative path MelterexData.
                // Non-exclusive access lets other processes share the folder.
                var webViewEnvironment = await CoreWebView2Environment.CreateAsync(null, Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? string.Empty, "MelterexData"), new CoreWebView2EnvironmentOptions
                {
                    ExclusiveUserDataFolderAccess = false
                });

                await WebView.EnsureCoreWebView2Async(webViewEnvironment);
            }
            catch (Exception ex)
            {
                // Setup failures are shown with message and stack trace, since an async void
                // method has no caller to catch them.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        public async void ClearCache()
        {
            // Nothing can be cleared before initialization. After the profile's browsing data is
            // cleared, the window closes.
            if (WebView.CoreWebView2 == null) return;
            await WebView.CoreWebView2.Profile.ClearBrowsingDataAsync();
            Close();
        }

        private void CoreWebView2_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                Console.WriteLine("Message Received");
                string message = JsonConvert.DeserializeObject<string>(e.WebMessageAsJson);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            InitializeAsync();
        }

        [SuppressMessage("ReSharper", "InconsistentNaming")]
        public async Task<Dictionary<string, string>> ShowCookies()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Only cookies that apply to baseUrl are returned, not those of the page currently
            // shown.
            var cookies = await WebView.CoreWebView2.CookieManager.GetCookiesAsync(baseUrl);
            foreach (var cookie in cookies)
            {
                // The same cookie name can appear twice, for example with different paths; the
                // later value replaces the earlier one.
                dict[cookie.Name] = cookie.Value;
            }

            return dict;
        }

        public void Navigate(string url)
        {
            WebView.Source = new Uri(url);
        }

        public void PushFileToBrowser(string base64url)
        {
            // JsonConvert.ToString makes a quoted, escaped JavaScript string literal, and null
            // becomes an empty string. The script runs for documents created afterwards.
            WebView.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync($"javascript:window.localStorage.setItem('revit_image', {JsonConvert.ToString(base64url ?? string.Empty)})");
        }

        public void PushDataToBrowser(string data, string localStorageItemName)
        {
            // Same mechanism with a caller-chosen key; for example, key k and data abc produce
            // setItem("k", "abc").
            WebView.CoreWebView2.AddScriptToExecuteOnDocumentCreatedAsync($"javascript:window.localStorage.setItem({JsonConvert.ToString(localStorageItemName ?? string.Empty)}, {JsonConvert.ToString(data ?? string.Empty)})");
        }
    }
}
