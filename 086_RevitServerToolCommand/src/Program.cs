/*
 * Entry point: loads the Castle configuration, registers this assembly's commands, installs a
 * console control handler, then parses the arguments into a Command and runs it. Each exception
 * type is mapped to a reaction: usage text, an error message, the command's own HandleException,
 * or logging. The static Command field is shared with ConsoleCtrHandler, so Ctrl-C and other exit
 * signals cancel whatever command is running. The handler is removed again on every exit path.
 */
namespace RevitServerToolCommand
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
    using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
    using Autodesk.Social.Core.InversionOfControl;
    using CommandLineFramework;
    using CommandServiceClient;
    using Resources;

    public static class Program
    {
        /// <summary>
        /// Set by Main and read by ConsoleCtrHandler, so a cancel signal reaches the running
        /// command.
        /// </summary>
        private static Command Command;

        // I need a delegate so I can still use AppDomain.CurrentDomain.ProcessExit after calling 
        //  disableCtrlC(true)
        private static ConsoleCtrlDelegate sCtrlDelegate;
        /// <summary>
        /// Maps CancelKeyPress onto the same handler, always as Ctrl_C. It is held in a static
        /// field so the same instance can be unsubscribed.
        /// </summary>
        private static readonly ConsoleCancelEventHandler sCancelKeyPress = (sender, e) => sCtrlDelegate(ConsoleEvents.Ctrl_C);
        /// <summary>
        /// The delegate passed here is kept in sCtrlDelegate so it stays reachable while native
        /// code holds it.
        /// </summary>
        [DllImport("Kernel32")]
        private static extern bool SetConsoleCtrlHandler(ConsoleCtrlDelegate HandlerRoutine, bool add);
        // delegate type to be used as the Handler Routine for SetConsoleCtrlHandler
        private delegate Boolean ConsoleCtrlDelegate(ConsoleEvents ctrlType);
        // enumerated type for the control messages sent to the handler routine
        public enum ConsoleEvents
        {
            Ctrl_C = 0,
            Ctrl_Break = 1,
            Close = 2,
            Logoff = 3,
            Shutdown = 4
        };

        public static void Main(string[] args)
        {
            // Loaded first because later ISharedUtils lookups, such as in the ini handler and
            // personalFolder, resolve through CastleClassFactory.
            CastleClassFactory.Instance.AddConfigFile("RevitServerToolCastle.config");

            // Lets the framework's parser find the command types declared in this assembly.
            Command.AddCommandAssembly(Assembly.GetAssembly(typeof(Program)));

            try
            {
                sCtrlDelegate = new ConsoleCtrlDelegate(ConsoleCtrHandler);
                // Installed before parsing so a signal arriving during execution is routed to
                // Command.Cancel.
                SetCtrlHandler(true);
                
                // A null result means nothing is executed.
                Command = Command.ParseCommand(args);

                if (Command != null)
                {
                    // The usage command gets the plain usage text, with no error message.
                    if (Command is CommandUsage)
                    {
                        (Command as CommandUsage).Usage = Usage(null);
                    }
                    Command.Execute();
                }
            }
            catch (CommandUsageException e)
            {
                CommandUsage usage = new CommandUsage();
                usage.Usage = Usage(e);
                usage.Execute();
            }
            catch (CommandFrameworkException e)
            {
                PrintError(e);
                CommandUsage usage = new CommandUsage();
                usage.Usage = Usage(e);
                usage.Execute();
            }
            catch (CommandErrorException e)
            {
                // Command errors are reported by the command itself; CommandCreateLocalRvt prints
                // only CommandException types and rethrows the rest.
                Command.HandleException(e);
            }
            catch (Exception e)
            {
                // Anything else is logged with its stack trace and then printed.
                PrintErrorAndLogException(e);                
            }
            finally
            {
                // Runs on every exit path, so the handler never outlives Main.
                SetCtrlHandler(false);
            }
        }

        /// <summary>
        /// Kernel32 is only on Windows; elsewhere Ctrl-C reaches the handler through the console's
        /// CancelKeyPress.
        /// </summary>
        private static void SetCtrlHandler(bool add)
        {
            // Kernel32 is used only on Windows NT platforms; elsewhere the console event is
            // subscribed or unsubscribed.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetConsoleCtrlHandler(sCtrlDelegate, add);
            }
            else if (add)
            {
                Console.CancelKeyPress += sCancelKeyPress;
            }
            else
            {
                Console.CancelKeyPress -= sCancelKeyPress;
            }
        }

        /// <summary>
        /// Layout: preamble, a blank line, then the message and a blank line if an exception is
        /// given, then the usage text.
        /// </summary>
        private static string Usage(Exception exception)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(LocalStrings.UsagePreamble);
            builder.AppendLine();
            if (exception != null)
            {
                builder.AppendLine(exception.Message);
                builder.AppendLine();
            }
            builder.AppendLine(LocalStrings.Usage);
            return builder.ToString();
        }

        /// <summary>
        /// Prints nothing when exception is null; here the message follows the preamble with no
        /// blank line between them.
        /// </summary>
        private static void PrintError(Exception exception)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(LocalStrings.UsagePreamble);
            if (exception != null)
            {
                builder.AppendLine(exception.Message);
                builder.AppendLine();

                Console.WriteLine(builder.ToString());
            }
        }

        private static void PrintErrorAndLogException(Exception exception)
        {
            if (exception != null)
                DataStorageClientUtils.LogMessage(exception.StackTraceMessage());

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(LocalStrings.UsagePreamble);
            builder.AppendLine();
            builder.AppendLine(exception.Message);
            builder.AppendLine();

            Console.WriteLine(builder.ToString());
        }

        /// <summary>
        /// Handle the CTRL-C and other exit signals to cancel the download.
        /// </summary>
        /// <param name="ctrlType">the type of Console Control Message</param>
        /// <returns>false</returns>
        private static bool ConsoleCtrHandler(ConsoleEvents ctrlType)
        {
            try
            {
                // Returning false leaves the signal unhandled, so Windows passes it to the next
                // handler and, by default, the process still ends.
                Command.Cancel();
            }
            catch (Exception exception)
            {
                Command.HandleException(exception);
            }
            return false;
        }
    }
}
