/*
 * Turns one scanner file into ConversionCommand argument sets and runs one set through TzfCreator.
 * GetCommands picks a builder by lower-cased extension, each builder adds flag tokens such as
 * -projection or -speckle, and GetCommands then appends the compression token; the AddFlag_
 * helpers add further tokens to the same command objects. A TzfCreator built from a command
 * creates a Master to run the conversion when any processing is needed, or else, for a .tzf input,
 * copies the file's station hierarchy on a worker thread. Master events are re-raised with the
 * TzfCreator as sender, and the job-done event clears the Master reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Octopus.Net;
using System.IO;

namespace Tzf.Net
{
    /// <summary>
    /// One conversion job: input path, output path, optional temporary output folder and the flag
    /// tokens that Params turns into the argument array.
    /// </summary>
    public class ConversionCommand
    {
        /// <summary>
        /// Extra tokens in the order they were added; Add does no duplicate check, so callers that
        /// need one test Params first.
        /// </summary>
        List<string> mArgs = new List<string>();

        /// <summary>
        /// Params treats only exactly "" as no temporary folder, so that is the value to pass for
        /// that case.
        /// </summary>
        public ConversionCommand(string inpath, string outpath, string tempFolder = "")
        {
            Inpath = inpath;
            Outpath = outpath;
            OutTempFolder = tempFolder;
            // Among the builders in this file, only GetRSPCommand sets a scan name.
            ScanName = "";
        }

        public string Inpath { get; set; }
        public string Outpath { get; set; }
        public string OutTempFolder { get; set; }

        public string ScanName { get; set;}

        public void Add(string str)
        {
            mArgs.Add(str);
        }

        public ulong ScanSize { get; set; }


        /// <summary>
        /// Builds the argument array: input path, then the temporary folder if set or else the
        /// output path, then the added tokens. For example, input "a.ptx", output "out" and
        /// Add("-projection") give ["a.ptx", "out", "-projection"]; with temp folder "tmp" the
        /// second entry is "tmp" and Outpath is left out.
        /// </summary>
        public string[] Params()
        {
            List<string> p;

            if(OutTempFolder != "")
            {
                p=  new List<string>() { Inpath, OutTempFolder };

            }
            else
            {
                p = new List<string>() { Inpath, Outpath };
            }
    

            return p.Concat(mArgs).ToArray();

        }
    };

    
    /// <summary>
    /// Builds conversion commands for supported inputs and runs one command, either through a
    /// Master or by copying .tzf files.
    /// </summary>
    public class TzfCreator
    {
        /// <summary>
        /// Tokens ending in '=' take their value appended directly, as in -scanindex=2.
        /// </summary>
        static readonly string TokenProjection = "-projection";
        static readonly string TokenSpeckle = "-speckle";
        static readonly string TokenFileoffset = "-fileoffset=";
        static readonly string TokenScanindex = "-scanindex=";
        static readonly string TokenCompression = "-compression=";
        static readonly string TokenKeepfiles = "-keepfiles";
        static readonly string TokenKeepPanoFile = "-keepTPF";
        static readonly string TokenNoColor = "-noColor";
        static readonly string TokenFastColor = "-fastColor";
        static readonly string TokenSuffixName  = "-suffixName=";

        /// <summary>
        /// CompressionLevels turns each value into its name, sent as -compression=&lt;name&gt;.
        /// </summary>
        public enum CompresstionLevel
        {
            Smallest=0,
            Fastest,
            Normal,
            Lossless,
            NoCompression,
            OriginalCompression
        };

        /// <summary>
        /// Null when no conversion is needed, after UnRef and after a job-done event; Cancel and
        /// StartImport check it before use.
        /// </summary>
        private Master master;

        public event StringMessageDelegate OnLogEvent;

        public event StringMessageDelegate OnStringEvent;
        public event ProgressDelegate OnProgressEvent;
        public event OnFlsOptionRequestDelegate OnFlsOptionEvent;
        public event OnZfsOptionRequestDelegate OnZfsOptionEvent;

        public event OnConversionDoneDelegate OnConversionDoneEvent;

        /// <summary>
        /// Case-insensitive, like the lower-cased check in _GetCommands, so ".TZF" also matches
        /// here.
        /// </summary>
        private bool isTZF(string file)
        {
            return Path.GetExtension(file).ToLower() == ".tzf";
        }

        ~TzfCreator()
        {
        }

        /// <summary>
        /// Returns a full path in aDestinationFolder for a .tzf named after infile that does not
        /// exist yet. For infile "scan.ptx" it tries "scan.tzf", then "scan (2).tzf", "scan
        /// (3).tzf" and so on until File.Exists is false.
        /// </summary>
        public static string GenerateOutFileName(string aDestinationFolder, string infile)
        {
            string outFile = Path.Combine(aDestinationFolder, Path.GetFileNameWithoutExtension(infile) + ".tzf");
            int outNumber = 2;
            while (File.Exists(outFile)) //We want to avoid the erasing of an existing file
            {
                outFile = Path.Combine(aDestinationFolder, Path.GetFileNameWithoutExtension(infile) + " (" + outNumber.ToString() + ").tzf");
                outNumber++;
            }
            return Path.GetFullPath(outFile);
        }


        /// <summary>
        /// Same scheme with a fixed scan suffix: number 4 gives "scan_4.tzf", then "scan_4 (2).tzf"
        /// if that exists.
        /// </summary>
        public static string GenerateOutFileName(string aDestinationFolder, string infile, int number)
        {
            string outFile = Path.Combine(aDestinationFolder, Path.GetFileNameWithoutExtension(infile) + "_" + number.ToString() + ".tzf");
            int outNumber = 2;
            while (File.Exists(outFile)) //We want to avoid the erasing of an existing file
            {
                outFile = Path.Combine(aDestinationFolder, Path.GetFileNameWithoutExtension(infile) + "_" + number.ToString() + " (" + outNumber.ToString() + ").tzf");
                outNumber++;
            }
            return Path.GetFullPath(outFile);
        }

        public TzfCreator(ConversionCommand command)
        {
            InputFile = Path.GetFullPath(command.Inpath);
            OutputFile = Path.GetFullPath(command.Outpath);
            if (command.OutTempFolder != "")
            {
                OutputTempFolder = Path.GetFullPath(command.OutTempFolder);
            }
            else
            {
                OutputTempFolder = "";
            }
            ScanName = command.ScanName;

            // Only a command with -noColor and neither -speckle nor -projection runs without a
            // Master. For commands from GetCommands that can only be a .tzf input, since every
            // other builder adds -projection.
            if (command.Params().Contains(TokenSpeckle) ||
                command.Params().Contains(TokenProjection) || !command.Params().Contains(TokenNoColor))
            {
                // UnRef removes exactly these six subscriptions.
                master = new Master(command);
                master.OnLogEvent += master_OnLogEvent;
                master.OnStringEvent += master_OnStringEvent;
                master.OnProgressEvent += master_OnProgressEvent;
                master.OnFlsOptionEvent += master_OnFlsOptionEvent;
                master.OnZfsOptionEvent += master_OnZfsOptionEvent;
                master.OnJobDoneEvent += master_OnJobDoneEvent;

            }
            else
            {
                master = null;
                
            }
        }

        /// <summary>
        /// Detaches from the Master. After this, Cancel does nothing.
        /// </summary>
        public void UnRef()
        {
            if (master != null)
            {
                master.OnLogEvent -= master_OnLogEvent;
                master.OnStringEvent -= master_OnStringEvent;
                master.OnProgressEvent -= master_OnProgressEvent;
                master.OnFlsOptionEvent -= master_OnFlsOptionEvent;
                master.OnZfsOptionEvent -= master_OnZfsOptionEvent;
                master.OnJobDoneEvent -= master_OnJobDoneEvent;
                master = null;
            }
        }



        /// <summary>
        /// Builds a single command for a .tzf input, adding only the processing still needed.
        /// Colorisation status comes from the given station files, or from inFile itself when that
        /// list is empty. -speckle is added when filtering is needed, -projection when tilt
        /// compensation was measured but not applied and the file is not already reprojected, and
        /// -noColor when every station is already colorised. Any exception leaves an empty list.
        /// </summary>
        private static List<ConversionCommand> GetTZFCommand(string inFile, ref List<string> aStationFiles, string destinationFolder)
        {
            List<ConversionCommand> commands = new List<ConversionCommand>();
            try
            {
                ConversionCommand command = new ConversionCommand(inFile, destinationFolder);
                var compensationStatus = TZF.Net.TZFImporter.GetTiltCompensationStatusFromFileName(inFile);
                var reprojected = TZF.Net.TZFImporter.HasBeenReprojectedFromFilename(inFile);
                bool stationColorized = false;
                if (aStationFiles.Count == 0)
                {
                    stationColorized=Utils.AllScansStationHaveAlreadyBeenColorized(inFile);
                }
                else
                {
                    stationColorized=Utils.AllScansStationHaveAlreadyBeenColorized(aStationFiles);
                }
                var filtering = TZF.Net.TZFImporter.NeedFilteringFromFilename(inFile);

                bool doReproject = (compensationStatus == TZF.Net.eTiltCompensationStatus.MeasuredButNotApplied) && !reprojected;
                bool doColorize = !stationColorized;

                if (filtering)
                {
                    command.Add(TokenSpeckle);
                }

                if (doReproject)
                {
                    command.Add(TokenProjection);
                }

                if (!doColorize)
                    command.Add(TokenNoColor);

                commands.Add(command);

            }
            catch { }
            return commands;
        }

        /// <summary>
        /// One command per scan found in the PTX file, each pointing the converter at that scan's
        /// byte offset. Suffixes count from 1 and appear only with several scans: three offsets
        /// give _1, _2 and _3. An exception ends the loop and returns what was built before it.
        /// </summary>
        private static List<ConversionCommand> GetPTXCommand(string inFile, string destinationFolder)
        {
            List<ConversionCommand> commands = new List<ConversionCommand>();
            try
            {
                List<long> fileOffset = GridImporter.utils.GetPTXFileOffset(inFile);
                int i = 1;
                foreach (long fo in fileOffset)
                {
                    ConversionCommand command = new ConversionCommand(inFile, destinationFolder);

                    command.Add(TokenProjection);
                    command.Add(TokenFileoffset + fo.ToString());
                    if (fileOffset.Count > 1)
                    {
                        command.Add(TokenSuffixName + "_" + i.ToString());
                    }


                    commands.Add(command);

                    i++;
                }
            }
            catch { }
            return commands;
        }

        /// <summary>
        /// One command per scan in the E57 file, chosen by a zero-based -scanindex. The suffix uses
        /// the same zero-based index, so two scans give _0 and _1; a single scan gets none.
        /// </summary>
        private static List<ConversionCommand> GetE57Command(string inFile, string destinationFolder)
        {
            List<ConversionCommand> commands = new List<ConversionCommand>();
            try
            {
                int scanNumber = GridImporter.utils.GetNumberOfScan(inFile);
                for (int i = 0; i < scanNumber; i++)
                {
                    ConversionCommand command = new ConversionCommand(inFile, destinationFolder);

                    command.Add(TokenProjection);
                    command.Add(TokenScanindex + i.ToString());

                    if (scanNumber > 1)
                    {
                        command.Add(TokenSuffixName + "_" + i.ToString());
                    }

                    commands.Add(command);
                }
            }
            catch { }
            return commands;
        }

        /// <summary>
        /// One command per RSP file listed by the project. Each uses that file's own parent folder
        /// as temporary folder, so Params passes it instead of destinationFolder, and carries the
        /// scan name read from the file.
        /// </summary>
        private static List<ConversionCommand> GetRSPCommand(string aProjectPath, string destinationFolder)
        {
            List<ConversionCommand> commands = new List<ConversionCommand>();
            try
            {
                List<string> rspFiles = GridImporter.utils.GetRSPFileList(aProjectPath);
                foreach (string rspFile in rspFiles)
                {
                    string outTempFolder = System.IO.Directory.GetParent(Path.GetFullPath(rspFile)).FullName;
                    ConversionCommand command = new ConversionCommand(rspFile, destinationFolder, outTempFolder);
                    string scanName = GridImporter.utils.GetRSPFileScanName(rspFile);
                    command.ScanName = scanName;

                    command.Add(TokenProjection);
                    commands.Add(command);
                }

            }
            catch { }
            return commands;
        }


        /// <summary>
        /// Fallback for every other extension, including fls, zfs, tzs and tos: one -projection
        /// command. Unlike the other builders it catches no exceptions.
        /// </summary>
        private static List<ConversionCommand> GetDefaultCommand(string inFile, string destinationFolder)
        {
            List<ConversionCommand> commands = new List<ConversionCommand>();
            
            ConversionCommand command = new ConversionCommand(inFile, destinationFolder);
            command.Add(TokenProjection);

            commands.Add(command);
            return commands;
        }

        /// <summary>
        /// A new dictionary is built on each read; it holds an entry for every CompresstionLevel
        /// value.
        /// </summary>
        static Dictionary<CompresstionLevel, string> CompressionLevels
        {
            get
            {
                Dictionary<CompresstionLevel, string> levels = new Dictionary<CompresstionLevel, string>();
                levels[CompresstionLevel.Fastest] = "Fastest";
                levels[CompresstionLevel.Lossless] = "Lossless";
                levels[CompresstionLevel.NoCompression] = "NoCompression";
                levels[CompresstionLevel.Normal] = "Normal";
                levels[CompresstionLevel.OriginalCompression] = "OriginalCompression";
                levels[CompresstionLevel.Smallest] = "Smallest";

                return levels;
            }
        }


        /// <summary>
        /// Appends the same compression token to each built command. An empty builder result gives
        /// an empty list. The returned objects are the ones the builder made, so later AddFlag_
        /// calls change them in place.
        /// </summary>
        public static List<ConversionCommand> GetCommands(string inFile, ref List<string> aStationFiles, string destinationFolder, CompresstionLevel aCompressionLevel)
        {
            List<ConversionCommand> commandsWithoutCompressionLevel = _GetCommands(inFile, ref aStationFiles, destinationFolder);

            foreach (var command in commandsWithoutCompressionLevel)
            {
                command.Add(TokenCompression + CompressionLevels[aCompressionLevel].ToString());
            }

            return commandsWithoutCompressionLevel;
        }
        public static List<ConversionCommand> GetCommands(string inFile, ref List<string> aStationFiles, string destinationFolder)
        {
            return GetCommands(inFile, ref aStationFiles, destinationFolder, CompresstionLevel.Normal);
        }

        /// <summary>
        /// Adds -keepfiles to each command in place; calling it twice adds the token twice.
        /// </summary>
        public static List<ConversionCommand> AddFlag_PreserveOriginalFiles(List<ConversionCommand> commands)
        {
            foreach (var command in commands)
            {
                command.Add(TokenKeepfiles);
            }

            return commands;
        }

        /// <summary>
        /// Adds -keepTPF in place, with no duplicate check.
        /// </summary>
        public static List<ConversionCommand> AddFlag_PreservePanoramaFile(List<ConversionCommand> commands)
        {
            foreach (var command in commands)
            {
                command.Add(TokenKeepPanoFile);
            }

            return commands;
        }

       /// <summary>
       /// Searches the whole argument array, path entries included, for an exact match.
       /// </summary>
       static bool CommandContains(ConversionCommand command, string token)
        {
            return command.Params().Contains(token);
        }

        static bool DoNotColorizeFlag(ConversionCommand command)
        {
            return CommandContains(command, TokenNoColor);
        }

        /// <summary>
        /// Adds -noColor only where missing, since GetTZFCommand may already have added it.
        /// </summary>
        public static List<ConversionCommand> AddFlag_NoColor(List<ConversionCommand> commands)
        {
            foreach (var command in commands)
            {
                if(!DoNotColorizeFlag(command))
                    command.Add(TokenNoColor);
            }

            return commands;
        }

        /// <summary>
        /// Repeated calls leave a single -fastColor per command.
        /// </summary>
        public static List<ConversionCommand> AddFlag_FastColor(List<ConversionCommand> commands)
        {
            foreach (var command in commands)
            {
                if (!CommandContains(command, TokenFastColor))
                    command.Add(TokenFastColor);
            }

            return commands;
        }


        /// <summary>
        /// The lower-cased extension makes ".E57" and ".e57" take the same path; unlisted
        /// extensions go to GetDefaultCommand.
        /// </summary>
        private static List<ConversionCommand> _GetCommands(string inFile, ref List<string> aStationFiles, string destinationFolder)
        {
            string fileExtension = Path.GetExtension(inFile).ToLower();

            if (fileExtension == ".tzf") //we can do some speckle or reprojection
            {
                return GetTZFCommand( inFile, ref aStationFiles, destinationFolder);
            }
            else if (fileExtension == ".ptx")
            {
                return GetPTXCommand( inFile, destinationFolder);
            }
            else if (fileExtension == ".e57")
            {
                return GetE57Command( inFile, destinationFolder);
            }
            else if (fileExtension == ".rsp")
            {
                return GetRSPCommand(inFile , destinationFolder );
            }

            return GetDefaultCommand(inFile, destinationFolder);
        }

        /// <summary>
        /// Copies one file into outFolder on a started thread, reporting progress 0 then 1. The
        /// copy is skipped when the target path string equals the source, and an existing target is
        /// overwritten. Any exception gives UnkownError, and the finally block always raises job
        /// done, which also clears master.
        /// </summary>
        Thread CopyTZF(string inFile, string outFolder)
        {
            Thread t = new Thread(new ThreadStart(() =>
            {
                Result res = Result.Ok;
                try
                {
                    master_OnProgressEvent(0f);

                    var directory =  Path.GetDirectoryName(outFolder);
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }

                    string inFileName = Path.GetFileName(inFile);
                    string outFile = Path.Combine(outFolder, inFileName);
                    if(inFile != outFile)
                    {
                        File.Copy(inFile, outFile, true);
                    }

                    
                    master_OnProgressEvent(1f);
                }
                catch
                {
                    res = Result.UnkownError;
                }
                finally
                {
                    master_OnJobDoneEvent(res);
                }



            }));
            t.Start();

            return t;
        }

        /// <summary>
        /// Copies each file of a station hierarchy into aOutputFolder on a started thread, creating
        /// the folder first. Progress is reported before each copy and then advanced, so four files
        /// report 0, 0.25, 0.5 and 0.75. The first failing copy stops the loop with UnkownError;
        /// job done is raised in every case.
        /// </summary>
        Thread CopyListOfTZF(List<FileInfos> aInputFiles, string aOutputFolder)
        {
            Thread t = new Thread(new ThreadStart(() =>
            {
                Result res = Result.Ok;
                try
                {
                    master_OnProgressEvent(0f);

                    var directory = aOutputFolder;
                    if (!Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }

                    float pStep = 0f;
                    float pUnit = 1f / aInputFiles.Count();

                    foreach (var file in aInputFiles)
                    {
                        string inFileName = Path.GetFileName(file.FilePath);
                        string outFile = Path.Combine(aOutputFolder, inFileName);
                        if (file.FilePath != outFile)
                        {
                            File.Copy(file.FilePath, outFile, true);
                        }

                        master_OnProgressEvent(pStep);
                        pStep += pUnit;
                    }

                    
                }
                catch
                {
                    res = Result.UnkownError;
                }
                finally
                {
                    master_OnJobDoneEvent(res);
                }



            }));
            t.Start();

            return t;
        }

        /// <summary>
        /// Re-raised only when someone is subscribed.
        /// </summary>
        private void master_OnStringEvent(string message)
        {
            if (OnStringEvent != null)
            {
                OnStringEvent(this, message);

            }
        }

       

      

        /// <summary>
        /// Also raised by the copy threads. Clears master, so Cancel after completion does
        /// nothing.
        /// </summary>
        private void master_OnJobDoneEvent(Result result)
        {
            if (OnConversionDoneEvent != null)
            {
                OnConversionDoneEvent(this, result);
            }

            master = null;
        }

        /// <summary>
        /// Extensions without the leading dot. Only tzf, ptx, e57 and rsp have their own builders;
        /// the rest get the default -projection command.
        /// </summary>
        public static string[] SupportedFileType
        {
            get
            {
                List<string> types = new List<string>();
                types.Add("tzf");
                types.Add("ptx");
                types.Add("fls");
                types.Add("zfs");
                types.Add("e57");
                types.Add("rsp");
                types.Add("tzs");
                types.Add("tos");

                return types.ToArray();
            }

        }

        /// <summary>
        /// During a copy there is no Master, so this call does nothing then.
        /// </summary>
        public void Cancel(bool aKillTask = false)
        {
            if (master != null)
            {
                master.Cancel(aKillTask);
            }
        }

        public string InputFile { get; private set; }
        public string OutputFile { get; private set; }

        public string OutputTempFolder { get; private set; }

        public string ScanName { get; private set; }

        /// <summary>
        /// With a Master, the job is started and the synchronous case blocks in WaitJobDone, which
        /// also covers a safe-mode restart. Without one, a .tzf input's station hierarchy is copied
        /// into OutputFile, used here as a folder, and the synchronous case joins the copy thread.
        /// Any other input throws.
        /// </summary>
        private void StartImport(bool aIsAsync)
        {
            if (master != null)
            {
                master.StartJob();
                // Tells Master whether a failure restarts the job from its event handler (true) or
                // later from WaitJobDone (false).
                master.mIsAsync = aIsAsync;
                if(aIsAsync == false)
                {
                    master.WaitJobDone();
                }
            }
            else if(isTZF(InputFile))//there is no conversion needed, so we copy the file
            {
                List<FileInfos> fileInfos = Tzf.Net.Communication.Octopus.StationHierarchyFromFile(InputFile);

                // Throwing here keeps CopyListOfTZF from computing its progress step from a zero
                // count.
                if(fileInfos == null || fileInfos.Count == 0)
                {
                    throw new Exception("[TZFCreator] - StartImport : Nothing to copy ! ");
                }
                Thread copyListTzf = CopyListOfTZF(fileInfos, OutputFile);
                if(aIsAsync == false)
                {
                    copyListTzf.Join();
                }


            }
            else
            {
                throw new Exception("Invalid file");
            }

            

        }

        public void StartImportAsync()
        {
            StartImport(true);
        }

        public void StartImportSync()
        {
            StartImport(false);

        }

        private void master_OnLogEvent(string message)
        {
            if (OnLogEvent != null)
            {
                OnLogEvent(this, message);

            }
        }

        /// <summary>
        /// With no subscriber the converter's ZFS options go back unchanged.
        /// </summary>
        private ZFFilter master_OnZfsOptionEvent(ZFFilter options)
        {
            if (OnZfsOptionEvent != null)
            {
                return OnZfsOptionEvent(this, options);
            }

            return options;
        }

        /// <summary>
        /// The copy threads call this too, so progress reaches subscribers through one event in
        /// both modes.
        /// </summary>
        private void master_OnProgressEvent(float percentage)
        {

            OnProgressEvent(this, percentage);
        }

        /// <summary>
        /// Returns the subscriber's answer to Master as the FLS options.
        /// </summary>
        private FlsOptions master_OnFlsOptionEvent(FlsOptions options)
        {
            return OnFlsOptionEvent(this, options);
        }
    }
}
