/*
 * Reads the app data folder from the RevitServerToolConfiguration section of the application
 * config file. Each settings instance loads the section once, in its constructor. Construction
 * throws ConfigurationErrorsException if the section is absent.
 */
namespace RevitServerToolCommand
{
    using System.Configuration;

    class RevitServerToolConfiguration : ConfigurationSection 
    {
        /// <summary>
        /// Marked as required, so a section without this attribute fails to load.
        /// </summary>
        [ConfigurationProperty("AppDataFolder", IsRequired = true)]
        public string AppDataFolder
        {
            get { return (string)this["AppDataFolder"]; }
            set { this["AppDataFolder"] = value; }
        }
    }

    public class RevitServerToolSettings
    {
        private RevitServerToolConfiguration m_serviceConfig;

        public RevitServerToolSettings()
        {
            // Reading the value eagerly makes a missing section fail at construction.
            AppDataFolder = ServiceConfig.AppDataFolder;
        }

        private RevitServerToolConfiguration ServiceConfig
        {
            get
            {
                if (m_serviceConfig == null)
                {
                    var sectionName = "RevitServerToolConfiguration";
                    // Forces the section to be read again from disk instead of taken from the
                    // cache.
                    ConfigurationManager.RefreshSection(sectionName);
                    m_serviceConfig = (RevitServerToolConfiguration)ConfigurationManager.GetSection(sectionName);
                
                    // GetSection returns null when the section is not declared.
                    if (m_serviceConfig == null)
                    {
                        throw new ConfigurationErrorsException(sectionName + " section not found in application config file");
                    }
                }
                return m_serviceConfig;
            }
        }
       
        public string AppDataFolder { get; private set; }
    }
}
