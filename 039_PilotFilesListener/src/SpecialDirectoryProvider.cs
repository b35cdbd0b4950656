/*
 * Builds the folder and file paths for the connector's settings and operations journal under the
 * common application data folder. For example, CadFarmConnectorSettingsFilename resolves to
 * ...\ASCON\CadFarmApp\settings.xml. The properties only compute paths and create no directories.
 */
using System;
using System.IO;

namespace PilotFilesListener
{
    class SpecialDirectoryProvider
    {
        private const string VENDOR_FOLDER = @"ASCON";
        private const string SERVER_SETTINGS_NAME = @"settings.xml";
        private const string CAD_FARM_CONNECTOR_FOLDER_NAME = @"CadFarmApp";
        private const string DATABASE_OPERATIONS_FOLDER = @"databases";
        public const string DATABASE_OPERATIONS_NAME = @"journal.dbp";
        
        public static string CommonApplicationDataAscon =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), VENDOR_FOLDER);

        public static string CadFarmConnectorFolderPath =>
            Path.Combine(CommonApplicationDataAscon, CAD_FARM_CONNECTOR_FOLDER_NAME);

        public static string CadFarmConnectorSettingsFilename =>
            Path.Combine(CadFarmConnectorFolderPath, SERVER_SETTINGS_NAME);

        public static string LogOperationsFolder =>
            Path.Combine(CadFarmConnectorFolderPath, DATABASE_OPERATIONS_FOLDER);
    }
}
