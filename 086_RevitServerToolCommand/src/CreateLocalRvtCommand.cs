using System;

namespace RevitServerToolCommand
{
    using System.IO;
    using System.Security.Principal;
    using CommandLineFramework;
    using CommandServiceClient.Exceptions;
    using Resources;

    /// <summary>
    /// Maps the create-local command name from the localized resources onto CommandCreateLocalRvt,
    /// which carries this attribute.
    /// </summary>
    class CreateLocalRvtCommandAttribute : CommandAttribute
    {
        public CreateLocalRvtCommandAttribute()
            : base(LocalStrings.CommandCreateLocalRvt)
        {

        }
    }

    /// <summary>
    /// Every tool command accepts the language argument through this class-level attribute.
    /// </summary>
    [LanguageArgument()]
    public abstract class ToolCommandBase : Command
    {
        /// <summary>
        /// Reads the language argument afresh on each access; the value is never cached.
        /// </summary>
        public string Language { get { return new ArgumentValue<string>(Argument(typeof(LanguageArgumentAttribute))).Value; } }

        protected static string RevitServerToolName
        {
            get
            {
                // This name also becomes the subfolder under the personal folder where local
                // models go by default.
                return "RevitServerTool2014";
            }
        }
    }

    /// <summary>
    /// These class-level attributes declare which arguments the create commands accept; the server
    /// and model path are marked required in their attribute classes.
    /// </summary>
    [OverwriteArgument()]
    [ModelPathArgument()]
    [DestinationArgument()]
    [AcceleratorArgument()]
    [ServerArgument()]
    public abstract class CommandCreateRvt : ToolCommandBase
    {
        public String ModelPath { get { return new ArgumentValue<string>(Argument(typeof(ModelPathArgumentAttribute))).Value; } }

        public String Destination { get { return new ArgumentValue<string>(Argument(typeof(DestinationArgumentAttribute))).Value; } }

        public String Accelerator { get { return new ArgumentValue<string>(Argument(typeof(AcceleratorArgumentAttribute))).Value; } }

        public String Host { get { return new ArgumentValue<string>(Argument(typeof(ServerArgumentAttribute))).Value; } }
        
        /// <summary>
        /// Overwrite is a flag with no value, so being present means true.
        /// </summary>
        public bool Overwrite { get { return (Argument(typeof(OverwriteArgumentAttribute)) != null); } }

        public override bool CanExecute()
        {
            // Base checks run first so their failure is not hidden by the model path test.
            if (!base.CanExecute())
                return false;

            // Returns false when no model path was given, so execution does not proceed without a
            // source.
            return ModelPath != null;
        }

        protected override void ExecuteCommand()
        {
            // Only prints the parsed arguments, reads each property once and waits for a key; this
            // class does no copying of its own.
            PrintArgumentState();
            string dummy;
            dummy = ModelPath;
            dummy = Destination;
            dummy = Accelerator;
            dummy = Host;
            dummy = Language;
            bool dummyBool = Overwrite;
            Console.ReadKey();
        }
    }


    /// <summary>
    /// The tool command for creating a local RVT file.
    /// </summary>
    [CreateLocalRvtCommand()]
    public class CommandCreateLocalRvt : CommandCreateRvt
    {
        /// <summary>
        /// lower limit of random wait in seconds before model access
        /// </summary>
        private const int mRandomStartTimeMinLimit = 0;

        /// <summary>
        /// upper limit of random wait in seconds before model access
        /// </summary>
        private const int mRandomStartTimeMaxLimit = 10;

        /// <summary>
        /// starting interval time in seconds between access model retries
        /// </summary>
        private const int mBaseIntervalTime = 4;

        /// <summary>
        /// the maximum wait time in seconds
        /// </summary>
        private const int mMaxIntervalTime = 32;

        /// <summary>
        /// the number of times the request will be attempted before timing out
        /// </summary>
        private const int mMaxRetryCount = 5;

        /// <summary>
        /// the current retry count
        /// </summary>
        private int mRetryCount;

        /// <summary>
        /// Both start at the base interval, so the first retry waits 4 seconds.
        /// </summary>
        private int mTimeOut = mBaseIntervalTime;
        private int mIntervalTime = mBaseIntervalTime;

        /// <summary>
        /// the destination file path including the file name
        /// </summary>
        private string FinalDestinationPath { get; set; }

        /// <summary>
        /// the source file path including the file name
        /// </summary>
        private string FinalSourcePath { get; set; }

        /// <summary>
        /// Reset to empty before every attempt and passed to the server call, so the unauthorized
        /// message can name a user only when one has been set.
        /// </summary>
        private string SSO_UserName { get; set; }

        /// <summary>
        /// This method executes the command by creating a LocalModelCreator that logs in to
        /// the RevitServer and creates a local rvt file.
        /// </summary>
        protected override void ExecuteCommand()
        {
            try
            {
                // Paths are validated before the random wait so that a bad extension fails at once
                // rather than after a delay.
                SetPaths();

                // wait some random amount of time between 0 & MAX to space out requests to the service
                Random lRandom = new Random();
                // Random.Next excludes its upper bound, so the start delay is a whole number of
                // seconds from 0 to 9.
                int lRandomStart = lRandom.Next(mRandomStartTimeMinLimit, mRandomStartTimeMaxLimit);
                System.Threading.Thread.Sleep(lRandomStart * 1000);
                bool lSuccess = false;

                // Resolved once outside the loop, so every retry uses the same accelerator.
                string lRevitServerAccelerator = CommandServiceClient.ServerInfo.CurrentRevitServerAccelerator(this.Accelerator, this.Host);
                do
                {
                    try
                    {
                        SSO_UserName = string.Empty;
                        
                        lSuccess = CommandServiceClient.DataStorageToolClient.CreateRvtFileFromCentralModel(FinalSourcePath,
                                                                                                            FinalDestinationPath,
                                                                                                            lRevitServerAccelerator,
                                                                                                            this.Host,
                                                                                                            getUserName(),
                                                                                                            SSO_UserName,
                                                                                                            true, 
                                                                                                            this.Overwrite);
                        // A false result without an exception is retried as well; when retries run
                        // out an error is raised.
                        if (!lSuccess)
                            if (!retryCommand()) throw new Exception(string.Format(LocalStrings.LocalModelGeneralError, FinalDestinationPath));
                    }
                    catch (Exception)
                    {
                        // Any exception is retried until the retry count is used up, and only then
                        // passes to the mapping below.
                        if (!retryCommand())
                            throw;
                    }

                } while (lSuccess == false);
            }
            catch (DestinationPathExistsException e)
            {
                // Each known client exception is rewrapped as a CommandErrorException with a
                // localized message, so Program can print it without a stack trace.
                throw new CommandErrorException(string.Format(LocalStrings.LocalModelDestinationPathAlreadyExistError,FinalDestinationPath), e);
            }
            catch (ServerCommunicationException e)
            {
                throw new CommandErrorException(string.Format(LocalStrings.LocalModelServerCanNotBeReachedError, FinalSourcePath, this.Host), e);
            }
            catch (ServerNotSpecifiedException e)
            {
                throw new CommandErrorException(string.Format(LocalStrings.LocalModelServerNotSpecified, FinalSourcePath), e);
            }
            catch (ServerModelMissingException e)
            {
                throw new CommandErrorException(string.Format(LocalStrings.LocalModelPathDoesNotExistError, FinalSourcePath, this.Host), e);
            }
            catch (ServerAdminLockDBException e)
            {
                // Both admin lock and model lock conditions, busy or database, give the same
                // in-use message.
                throw new CommandErrorException(string.Format(LocalStrings.LocalModelInUseError, FinalSourcePath), e);
            }
            catch (ServerAdminLockBusyException e)
            {
                throw new CommandErrorException(string.Format(LocalStrings.LocalModelInUseError, FinalSourcePath), e);
            }
            catch (ServerModelLockDBException e)
            {
                throw new CommandErrorException(string.Format(LocalStrings.LocalModelInUseError, FinalSourcePath), e);
            }
            catch (ServerModelLockBusyException e)
            {
                throw new CommandErrorException(string.Format(LocalStrings.LocalModelInUseError, FinalSourcePath), e);
            }
            catch (UnauthorizedResourceException e)
            {
                // Names the user in the message only when a non-blank name is held in
                // SSO_UserName.
                throw new CommandErrorException(
                    string.IsNullOrWhiteSpace(SSO_UserName) ? string.Format(LocalStrings.UnauthorizedNoUser, FinalSourcePath) : string.Format(LocalStrings.UnauthorizedUser, SSO_UserName, FinalSourcePath), e);
            }
            catch (CommandErrorException)
            {
                //This exception already has data and messaging that needs to be preserved
                throw;
            }
            catch (Exception e)
            {
                // Any unexpected exception becomes a plain Exception, so Program logs the stack
                // trace rather than treating it as a command error.
                throw new Exception(string.Format(LocalStrings.LocalModelGeneralError, FinalDestinationPath), e);
            }
        }

        /// <summary>
        /// Set and validate both paths making sure model files end with .rvt extension and that the destination path
        /// is set to a valid path.  If the destination path is not set, it defaults to the user's personal data folder.
        /// </summary>
        /// <exception cref="ArgumentException">if the input destination path is invalid</exception>
        private void SetPaths()
        {
            // Forward slashes are turned into backslashes so the server path has one separator.
            FinalSourcePath = ModelPath.Replace('/', '\\');
            FinalDestinationPath = Destination;

            // build the source/destination paths with the correct file name extensions
            string sourceFileName = FinalSourcePath.Substring(FinalSourcePath.LastIndexOf('\\') + 1);

            // Adds .rvt when the name has no extension and throws for any other extension; for
            // example "model" becomes "model.rvt".
            checkModelFileExtension(ref sourceFileName);

            // The server path is split at its last backslash (on any platform); a bare name has
            // no folder part.
            FinalSourcePath = FinalSourcePath.Substring(0, FinalSourcePath.LastIndexOf('\\') + 1) + sourceFileName;

            if (string.IsNullOrEmpty(FinalDestinationPath))
            {
                // No destination path, default to the user's personal data folder and use the source path name. Example: C:\Users\username\Personal\model.rvt
                FinalDestinationPath = System.IO.Path.Combine(personalFolder(), sourceFileName);
            }
            else
            {
                //outputPath may be:
                // a) destination drive:\fullpath\
                // b) destination drive:\fullpath\filename.rvt
                // c) destination drive:\fullpath\filename
                // d) relative or full path with filename
                string destinationFolder = System.IO.Path.GetDirectoryName(FinalDestinationPath);
                // A path ending in a separator gives an empty file name, which is case a).
                string destinationFilename = System.IO.Path.GetFileName(FinalDestinationPath);

                if (string.IsNullOrEmpty(destinationFilename))
                {
                    // the destination path has no file name, use the source path name
                    destinationFilename = sourceFileName;
                }
                else
                {
                    // A named destination such as "D:\work\copy" becomes "copy.rvt", while
                    // "copy.txt" is rejected.
                    checkModelFileExtension(ref destinationFilename);
                }

                // An empty folder here means the destination was a bare file name or a root.
                if (string.IsNullOrEmpty(destinationFolder))
                {
                    // check if the destination path is just a drive, it could be 'c:\' or even just a drive letter 'c'.
                    string pathRoot = System.IO.Path.GetPathRoot(FinalDestinationPath);
                    // "c:\" equals its own root and is kept as the folder; a bare "copy" has an
                    // empty root and falls into the personal folder.
                    if (FinalDestinationPath.Equals(pathRoot))
                    {
                        // the destination path is just the disk drive, set it to be the folder. 
                        destinationFolder = FinalDestinationPath;
                    }
                    else
                    {
                        // no destination path specified, default to user's personal folder.
                        destinationFolder = personalFolder();
                    }
                }
                // For example "D:\work\" with source "model.rvt" gives "D:\work\model.rvt".
                FinalDestinationPath = System.IO.Path.Combine(destinationFolder, destinationFilename);
            }
        }

        /// <summary>
        /// Wait increasingly larger amount of times for the command to complete, up to the 
        /// maximum interval time.
        /// </summary>
        /// <returns>whether the command can be retried</returns>
        private bool retryCommand()
        {
            // Post-increment allows five retries, the sixth call returning false.
            if (mRetryCount++ < mMaxRetryCount)
            {
                // mTimeOut lags mIntervalTime by one doubling, so retry waits run 4, 8, 16, 32 and
                // then stay at 32 seconds.
                if (mTimeOut < mMaxIntervalTime)
                {
                    mTimeOut = mIntervalTime;
                    mIntervalTime *= 2;
                }
                else
                {
                    mTimeOut = mMaxIntervalTime;
                }

                // Blocks the thread for the whole wait; the retry state belongs to this instance
                // and is never reset.
                System.Threading.Thread.Sleep(mTimeOut * 1000);
                return true;
            }
            return false;
        }

        /// <summary>
        /// verify that the input file path has .rvt file extension
        /// </summary>
        private void checkModelFileExtension(ref string fileNameWithExtension)
        {
            string fileExtension = System.IO.Path.GetExtension(fileNameWithExtension);
            if (!fileExtension.Equals(".rvt", System.StringComparison.InvariantCultureIgnoreCase))
            {
                if (String.IsNullOrEmpty(fileExtension))
                {
                    // Only the name part is kept, so any folder passed in is dropped; callers pass
                    // bare file names.
                    fileNameWithExtension = string.Format("{0}{1}", System.IO.Path.GetFileNameWithoutExtension(fileNameWithExtension), ".rvt");
                }
                else
                    throw new CommandErrorException(string.Format(LocalStrings.LocalModelInvalidModelExtensionError, fileExtension));
            }
        }

        /// <summary>
        /// Return the UserName from the RevitServerTool's ini file in its App Data folder
        /// </summary>
        /// <returns>the computer's registered user name</returns>
        private string getUserName()
        {
            // A new handler per call, so each attempt reads the ini file under its mutex again.
            CommandIniFileHandler iniFileHandler = new CommandIniFileHandler();
            return iniFileHandler.UserName();
        }

        /// <summary>
        /// Retrieve and return the path for the user's "Personal" data folder and create the
        /// RevitServerTool folder of there.
        /// </summary>
        /// <returns>user's personal data folder with RevitServerTool extension</returns>
        private string personalFolder()
        {
            string personalDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            if (string.IsNullOrEmpty(personalDataFolder))
            {
                // Thrown before any folder is created when the personal folder cannot be found.
                throw new Exception("Failed to determine the user's personal folder name.");
            }
            personalDataFolder = System.IO.Path.Combine(personalDataFolder, RevitServerToolName);

            // ISharedUtils comes from the Castle container set up in Main; the folder is created
            // here whenever a default destination is used.
            Autodesk.Revit.RS.Common.ClientServer.Helper.Utils.ISharedUtils lUtils =
                Autodesk.Social.Core.InversionOfControl.CastleClassFactory.Instance.Resolve<Autodesk.Revit.RS.Common.ClientServer.Helper.Utils.ISharedUtils>();
            if (!lUtils.createFolder(personalDataFolder))
            {
                throw new Exception(string.Format("Failed to create RevitServerTool personal data folder \"{0}\".", personalDataFolder));
            }
            return personalDataFolder;
        }

        /// <summary>
        /// shows a success inside the command line utility.
        /// </summary>
        protected override void ShowSuccess()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendLine(LocalStrings.UsagePreamble);
            builder.AppendLine();
            builder.AppendLine(string.Format(LocalStrings.LocalModelSuccess, FinalDestinationPath));
            builder.AppendLine();

            System.Console.WriteLine(builder.ToString());
        }
        /// <summary>
        /// Only command framework exceptions are printed; anything else is rethrown, and throw e
        /// resets its stack trace.
        /// </summary>
        public override void HandleException(Exception e)
        {
            if (e is CommandLineFramework.CommandException)
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.AppendLine(LocalStrings.UsagePreamble);
                if (e != null)
                {
                    builder.AppendLine();
                    builder.AppendLine(e.Message);
                    builder.AppendLine();

                    System.Console.WriteLine(builder.ToString());
                }
            }
            else
            {
                throw e;
            }
        }
    }
}
