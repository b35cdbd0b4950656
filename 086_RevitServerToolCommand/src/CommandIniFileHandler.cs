namespace RevitServerToolCommand {
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.IO;
    using System.Security.Principal;     
    using System.Threading;
    using CommandLineFramework;
    using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;

    /// <summary>
    /// This class is used by CommandCreateLocalRvt to get a user name for Revit ini file
    /// </summary>
    class CommandIniFileHandler
    {
        /// <summary>
        /// A Mutex that is used to prevent simultaneous access to the ini file.
        /// Note there is a different Mutex for the C# vs. C++ processes.
        /// </summary>
        private Mutex mIniFileLock;

        /// <summary>
        /// name of Mutex that is used by all CommandCreateLocalRvt 
        /// this is needed because there may be multiple instances of RevitServerTool at a time and they 
        /// all need to use the same ini file.
        /// </summary>
        private string mIniFileLockName;

        /// <summary>
        /// A list of users who access this datastorage tool command
        /// </summary>
        private ArrayList mIniFileEntries;

        /// <summary>
        /// whether or not the existing file needs to be overwritten
        /// </summary>
        private bool mNewFileNeeded;

        /// <summary>
        /// the full path to the ini file being used to track users who access this command
        /// </summary>
        private string mIniFilePath;

        /// <summary>
        /// the datastorext options .ini file
        /// </summary>
        private static string mIniFileExtension = ".ini";

        /// <summary>
        /// The name of the Revit Server Tool
        /// </summary>
        private string mRevitServerToolName;

        /// <summary>
        /// The application data folder in which the ini file will live
        /// </summary>
        private string mAppDataFolder;

        /// <summary>
        /// The User Name for this user in this datastorage tool command
        /// </summary>
        private string mUserName;

        /// <summary>
        /// Constructor.  
        /// </summary>
        public CommandIniFileHandler()
        {
            //setup default paths and names
            setPathsAndNames();

            //initialise fields
            mIniFileEntries = new ArrayList();
            // A named mutex keyed on the executable name, so every instance of this tool shares
            // one lock on the ini file.
            mIniFileLock = SharedUtils.getMutexWithGivenName(mIniFileLockName);
            // The ini file is named after the executable, for example "RevitServerTool2014.ini" in
            // the configured app data folder.
            mIniFilePath = Path.Combine(mAppDataFolder, Path.ChangeExtension(mRevitServerToolName, mIniFileExtension));
            mNewFileNeeded = false;
            mUserName = null;
        }

        /// <summary>
        /// Parse the Revit Server Tool ini file to validate existing users and
        /// add the current user if necessary.
        /// </summary>
        /// <returns>The Revit User Name for the user who is running RevitServerTool</returns>
        public string UserName()
        {
            try
            {
                // Read, add a user and rewrite all happen under one lock so parallel runs cannot
                // assign the same index.
                mIniFileLock.WaitOne();
                parseIniFile();
                checkForUserName();
                createNewIniFile();
            }
            finally
            {
                // Released even if parsing or writing throws; WaitOne sits inside the try, so a
                // failed wait still reaches ReleaseMutex.
                mIniFileLock.ReleaseMutex();
            }

            return mUserName;
        }

        /// <summary>
        /// Determine whether or not the user entries are in order by index.
        /// </summary>
        /// <returns>true if the user entries are out of order by index, false otherwise</returns>
        private bool entriesOutOfOrder()
        {
            int i = 0;
            bool returnVal = false;
            foreach (CommandIniFileEntry entry in mIniFileEntries)
            {
                // Indexes that are equal count as in order; only a decrease triggers a rewrite.
                if (entry.Index < i)
                {
                    mNewFileNeeded = true;
                    returnVal = true;
                    break;
                }
                i = entry.Index;
            }
            return returnVal;
        }

        /// <summary>
        /// Determine whether or not a CommandIniFileEntry already exists in the ini file 
        /// due to the fact that an entry with a duplicate index or location exists.
        /// 
        /// If a duplicate exists, ini.createNew file will be set to true, as we may need to prune
        /// a duplicate anyway.
        /// </summary>
        /// <param name="testEntry">entry under test</param>
        /// <returns>true if the entry already exists, false otherwise</returns>
        private bool isDuplicateEntry(CommandIniFileEntry testEntry)
        {
            bool returnVal = false;
            foreach (CommandIniFileEntry entry in mIniFileEntries)
            {
                // Either the same index or the same location, compared without case, counts as a
                // duplicate and drops the later line.
                if (testEntry.Index == entry.Index ||
                    testEntry.Location.Equals(entry.Location, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    mNewFileNeeded = true;
                    returnVal = true;
                    break;
                }
            }
            return returnVal;
        }

        /// <summary>
        /// Return the first available index in the ini file.
        /// </summary>
        /// <returns>the next integer in order up from the last index</returns>
        private int nextAvailableIndex()
        {
            bool found = false;
            int i = 0;
            // Finds the lowest unused index from 1 upward; for indexes 1, 2 and 4 it returns 3.
            while (!found)
            {
                i++;
                found = true;
                foreach (CommandIniFileEntry entry in mIniFileEntries)
                {
                    if (i == entry.Index)
                    {
                        found = false;
                        break;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Verify that there is a user name assigned to this computer.   If not,
        /// create an entry, set the username, and make sure that we need to create 
        /// a new ini file.
        /// Note: Version Info creates its own UserName if there is not one.
        /// </summary>
        private void checkForUserName()
        {
            // A user name is created only when no valid entry for the current machine was parsed.
            if (string.IsNullOrEmpty(mUserName))
            {
                CommandIniFileEntry iniEntry = new CommandIniFileEntry(nextAvailableIndex());
                mUserName = iniEntry.UserName;
                mNewFileNeeded = true;
                mIniFileEntries.Add(iniEntry);
            }
        }

        /// <summary>
        /// Turns the text from a line in the ini RevitServerTool.ini file into a CommandIniFileEntry 
        /// and adds it to list of users if it is valid and the location/index has not already been added.
        /// 
        /// If the text is not a valid entry for the ini file the createNew flag is set to true.
        /// </summary>
        /// <param name="text">line from ini file</param>
        private void createEntryFromText(string text)
        {
            // Lines that are invalid or duplicate are left out and force a rewrite, so the file
            // prunes itself.
            CommandIniFileEntry iniEntry = new CommandIniFileEntry(text);
            if (iniEntry.IsValid && !isDuplicateEntry(iniEntry))
            {
                if (iniEntry.IsCurrentEntry)
                {
                    mUserName = iniEntry.UserName;
                }
                mIniFileEntries.Add(iniEntry);
            }
            else
            {
                mNewFileNeeded = true;
            }
        }

        /// <summary>
        /// Create a new RevitServerTool options ini file.
        /// </summary>
        private void createNewIniFile()
        {
            // Rewrites only when something changed or the order is wrong; otherwise the file is
            // not touched.
            if (mNewFileNeeded || entriesOutOfOrder())
            {
                mIniFileEntries.Sort(new CommandIniFileEntryComparer());
                // File.Create truncates the existing file, so the whole file is written from the
                // in-memory list.
                using (FileStream fs = File.Create(mIniFilePath))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        foreach (CommandIniFileEntry entry in mIniFileEntries)
                        {
                            sw.WriteLine(entry.Text);
                        }
                        mNewFileNeeded = false;
                    }
                }
            }
        }

        /// <summary>
        /// Parse the RevitServerTool ini file if it exists
        /// </summary>
        private void parseIniFile()
        {
            // A missing file leaves the list empty, and checkForUserName then creates the first
            // entry.
            if (File.Exists(mIniFilePath))
            {
                string[] lines = File.ReadAllLines(mIniFilePath);

                foreach (string line in lines)
                {
                    createEntryFromText(line);
                }
            }
        }

        /// <summary>
        /// The default location for the RevitServerTool app data directory
        /// is in the users app data directory.
        /// </summary>
        private void setPathsAndNames()
        {
            // Using the executable name lets renamed copies keep separate ini files and locks.
            mRevitServerToolName = System.IO.Path.GetFileNameWithoutExtension(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            mIniFileLockName = string.Format("{0}IniFileLock", mRevitServerToolName);
            mAppDataFolder = getRevitServerAppDataFolder();

            ISharedUtils lUtils = Autodesk.Social.Core.InversionOfControl.CastleClassFactory.Instance.Resolve<ISharedUtils>();
            if (!lUtils.createFolder(mAppDataFolder))
            {
                // Creation failure is fatal here because the ini file cannot exist without the
                // folder.
                throw new Exception(string.Format("Failed to create RevitServerTool application data folder \"{0}\".", mAppDataFolder));
            }
        }

        /// <summary>
        /// Return the RevitServerTool application data folder for storing ini file
        /// </summary>
        /// <returns>the configured application data folder</returns>
        private string getRevitServerAppDataFolder()
        {
            RevitServerToolSettings lRevitServerToolSettings = new RevitServerToolSettings();
            return lRevitServerToolSettings.AppDataFolder;
        }
    }
}
