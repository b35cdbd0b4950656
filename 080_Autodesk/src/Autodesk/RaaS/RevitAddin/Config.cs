using System;
using System.Configuration;
using System.Reflection;
using System.IO;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Windows.Interop;              // for InteropBitmap
using System.Windows.Media.Imaging;        // for BitmapSource
using System.Windows.Media;                // for VisualBrush
using System.Windows;

namespace Autodesk.RaaS.RevitAddin {
    internal static class Config {

        /// <summary>
        /// Web service url
        /// </summary>
        internal static string ServiceUrl {
            get {
                return getAppSettingValue ( "RenderServiceUrl" );
            }
        }

        /// <summary>
        /// File location to store the temporary interchange file before upload to cloud service
        /// </summary>
        internal static string StorageLocation {
            get {
                return getAppSettingValue ( "storageLocation" );
            }
        }

        /// <summary>
        /// Redirecting URL for helping document
        /// </summary>
        internal static string WebSiteUrl {
            get {
                return getAppSettingValue ( "NeonWebSiteUrl" );
            }
        }

        internal static string AccountUrl {
            get {
                return getAppSettingValue ( "AccountUrl" );
            }
        }

        /// <summary>
        /// Determine if deployed for production
        /// </summary>
        internal static bool DeployForProduction {
            get {
                string deployKey = getAppSettingValue ( "DeployForProduction" );

                // Only an explicit "0" turns production off; a missing key or any other value
                // counts as production.
                if ( deployKey != null && deployKey == "0" ) {
                    return false;
                }
                else {
                    return true;
                }
            }
        }

        /// <summary>
        /// Determine if it's first time to invoke it
        /// </summary>
        /// <param name="appStampFile">out the app stamp file</param>
        /// <returns>true for the first time, false not</returns>
        internal static bool CheckFirstExperience ( out string appStampFile ) {
            string localAppData = Environment.GetFolderPath ( System.Environment.SpecialFolder.LocalApplicationData );
            string commonLocalAppData = Path.Combine ( localAppData, "RaaSForRevitAddin" );
            try {
                if ( !Directory.Exists ( commonLocalAppData ) )
                    Directory.CreateDirectory ( commonLocalAppData );
            } catch ( Exception ) { //If failed to create a stamp file, we will always record it as first experience.
                appStampFile = null;
                return true;
            }

            // The stamp name is the add-in assembly's last-write time in ticks, so installing a
            // rebuilt assembly makes the next run count as a first run again.
            string executablePath = Assembly.GetExecutingAssembly ().Location;
            Int64 time = System.IO.File.GetLastWriteTime ( executablePath ).Ticks;
            appStampFile = Path.Combine ( commonLocalAppData, time.ToString() );
            // Only the file's presence is checked; the caller receives its path and decides
            // whether to create it.
            if ( System.IO.File.Exists ( appStampFile ) ) {
                return false;
            }

            return true;
        }

        internal static int LanguageType { get; set; }

        internal static string GetLanguage()
        {
            // The order is fixed: LanguageType is used as a position in this array.
            string[] Lan = { "en-us", "de", "es", "fr", "it", "nl", "zh-cn", "zh-tw", "ja", "ko", "ru", "cs", "pl", "hu", "pt-br" };

            // An index outside the table, including a negative one, falls back to the first entry,
            // "en-us".
            if (LanguageType < 0 || LanguageType > Lan.Length - 1)
            {
                return Lan[0];
            }
            
            else
            {
                return Lan[LanguageType];
            }

        }

        // reads setting from app.config file.
        static System.Configuration.Configuration CurrentConfig {
            // The configuration is opened from the assembly's own .config file rather than the
            // host's, and it is reopened on every read.
            get {
                string assemblyName = Assembly.GetExecutingAssembly ().Location;

                return ConfigurationManager.OpenExeConfiguration ( assemblyName );
            }
        }

        /// <summary>
        /// Returns null when the key is absent; callers other than DeployForProduction pass that
        /// null on.
        /// </summary>
        static string getAppSettingValue ( string key ) {
            KeyValueConfigurationElement setting = CurrentConfig.AppSettings.Settings[key];
            if ( setting != null ) {
                return setting.Value;
            }

            return null;
        }
    }
}
