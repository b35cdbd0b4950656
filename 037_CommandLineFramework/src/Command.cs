/*
 * Turns a command line into a runnable command object by reflecting over registered assemblies for
 * classes marked with a command attribute and the argument attributes attached to them. The first
 * ParseCommand call loads that attribute map once; later calls reuse it. Each attribute in the map
 * is asked to consume tokens from a shared list, and the matching command type is created and then
 * fills its own argument list from what remains. A command is run through Execute, and subclasses
 * supply the actual work and any usage, success, cancel and disposal behaviour.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;

namespace CommandLineFramework
{
    public abstract class Command : ICommand, IDisposable
    {
        /// <summary>
        /// Seeds the registry with this framework's own assembly, so its built-in command types are
        /// always scanned.
        /// </summary>
        static Command()
        {
            CommandAssemblies = new List<Assembly>();
            AddCommandAssembly(Assembly.GetAssembly(typeof(Command)));
        }

        internal static List<Assembly> CommandAssemblies { get; private set;  }

        /// <summary>
        /// Null throws a NullReferenceException and a repeat registration is ignored. Commands are
        /// loaded only once, on the first ParseCommand, so assemblies added after that call are
        /// never scanned.
        /// </summary>
        public static void AddCommandAssembly(Assembly assembly)
        {
            if (assembly == null) { throw new NullReferenceException(); }
            if (CommandAssemblies.Contains(assembly)) { return; }

            CommandAssemblies.Add(assembly);
        }

        internal static Dictionary<CommandAttribute, List<ArgumentAttribute>> Commands { get; private set; }

        /// <summary>
        /// Builds the map from each command attribute to its ordered argument attributes by
        /// scanning every type in each registered assembly, in registration order.
        /// </summary>
        internal static void LoadCommands()
        {
            Commands = new Dictionary<CommandAttribute, List<ArgumentAttribute>>();

            foreach(var assembly in CommandAssemblies)
            {
                try
                {
                    var types = assembly.GetTypes();

                    foreach (var type in types)
                    {
                        var commandAttributes = (CommandAttribute[])type.GetCustomAttributes(typeof(CommandAttribute), true);

                        // Only types with exactly one command attribute, inherited ones included,
                        // become commands; zero or several are skipped silently.
                        if (commandAttributes == null || commandAttributes.Length != 1) { continue; }

                        var commandAttribute = commandAttributes[0];
                        // The attribute records which type to instantiate later in ParseCommand.
                        commandAttribute.CommandType = type;

                        foreach(var ca in Commands.Keys)
                        {
                            TestDuplicateCommand(commandAttribute, ca);
                        }


                        var arguments = new List<ArgumentAttribute>();

                        // The command's own attribute also matches this query, which is why it is
                        // filtered out below.
                        var argumentAttributes = (ArgumentAttribute[])type.GetCustomAttributes(typeof(ArgumentAttribute), true);

                        foreach (var argumentAttribute in argumentAttributes)
                        {
                            if (argumentAttribute is CommandAttribute) { continue; }

                            foreach (var ca in arguments)
                            {
                                TestDuplicateArgument(commandAttribute, argumentAttribute, ca);
                                TestDuplicateNameNotRequiredArgument(commandAttribute, argumentAttribute, ca);
                            }

                            // The argument that needs no name goes first so it gets the first
                            // chance to parse a token. The duplicate checks above allow at most
                            // one such argument per command.
                            if (argumentAttribute.IsNameNotRequired)
                            {
                                arguments.Insert(0, argumentAttribute);
                            }
                            else
                            {
                                arguments.Add(argumentAttribute);
                            }
                        }

                        Commands.Add(commandAttribute, arguments);
                    }    
                }
                catch(Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Throws DuplicateCommandException when the new attribute's Equals matches what it is
        /// given from the existing command.
        /// </summary>
        internal static void TestDuplicateCommand(CommandAttribute attribute, CommandAttribute existingAttribute)
        {
            if (attribute.Equals(existingAttribute.Name))
            {
                string message = string.Format("Command {0} already exists.", existingAttribute.Name);
                throw new DuplicateCommandException(message);
            }
        }

        internal static void TestDuplicateArgument(CommandAttribute commandAttribute, ArgumentAttribute attribute, ArgumentAttribute existingAttribute)
        {
            if (attribute.Equals(existingAttribute))
            {
                string message = string.Format("Command {0} has argument {1} that already exists.", commandAttribute.Name, attribute.Name);
                throw new DuplicateArgumentException(message);
            }
        }

        internal static void TestDuplicateNameNotRequiredArgument(CommandAttribute commandAttribute, ArgumentAttribute attribute, ArgumentAttribute existingAttribute)
        {
            if (attribute.IsNameNotRequired && existingAttribute.IsNameNotRequired)
            {
                string message = string.Format("Command {0} already has argument {1} that does not require a name.", commandAttribute.Name, attribute.Name);
                throw new DuplicateArgumentException(message);
            }
        }

        /// <summary>
        /// Looks up the defined arguments for a type through its single command attribute. A null
        /// type or a type without exactly one attribute gives null. Commands must already be
        /// loaded, because the lookup indexes the static map directly.
        /// </summary>
        public static List<ArgumentAttribute> CommandArguments(Type type)
        {
            if (type == null) { return null; }

            var commandAttributes = (CommandAttribute[])type.GetCustomAttributes(typeof(CommandAttribute), true);
            if (commandAttributes == null || commandAttributes.Length != 1) { return null; }

            var commandAttribute = commandAttributes[0];

            if (Commands.ContainsKey(commandAttribute)) {
                return Commands[commandAttribute];    
            } else {  return null; }
            
        }

        /// <summary>
        /// Returns a usage command when there are no arguments. Each command attribute gets the
        /// chance to consume the command token(s) from the shared list, in dictionary enumeration
        /// order, and the first that does wins.
        /// </summary>
        public static Command ParseCommand(string[] args)
        {
            if (Commands == null) { LoadCommands(); }

            if (args == null || args.Length == 0)
            {
                return new CommandUsage();
            }

            var arguments = new List<string>(args);

            normalizeArgumentIdentifiers(arguments);

            foreach (var commandAttribute in Commands.Keys)
            {
                if (commandAttribute.Parse(ref arguments))
                {
                    // This needs a public parameterless constructor on the command type.
                    var command = (Command)Activator.CreateInstance(commandAttribute.CommandType);

                    command.CommandAttribute = commandAttribute;

                    var success = command.ParseArguments(arguments);
                    // A failed parse or a false CanExecute abandons the search, so the leftover
                    // tokens decide below whether an error or usage is produced.
                    if (!success || !command.CanExecute()) { break; }

                    return command;
                }
            }

            // Leftover tokens are joined with single spaces into the error. For example, leftovers
            // "a" and "b" give "a b" in the formatted message.
            if (arguments.Count > 0)
            {
                var sb = new StringBuilder();
                foreach(var a in arguments)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }

                    sb.Append(a);
                }

                throw new CommandArgumentException(string.Format(Resources.LocalStrings.UnexpectedArgumentsFormat, sb.ToString()));
            }

            return new CommandUsage();
        }

        /// <summary>
        /// Rewrites each non-empty token whose first character is any character in the
        /// ArgumentIdentifiers resource. Only that first character is replaced, by the
        /// ArgumentIdentifier resource, so a token c+rest becomes ArgumentIdentifier+rest. Later
        /// parsing then only has to recognise one prefix form.
        /// </summary>
        internal static void normalizeArgumentIdentifiers(List<string> arguments)
        {
            var argumentIdentifiers = new List<char>();

            var sArgumentIdentifiers = Resources.LocalStrings.ArgumentIdentifiers;
            for (int i = 0; i < sArgumentIdentifiers.Length; i++)
            {
                argumentIdentifiers.Add(sArgumentIdentifiers[i]);
            }

            for (int i = 0; i < arguments.Count; i++)
            {
                var sArgument = arguments[i];
                if (!string.IsNullOrEmpty(sArgument) && argumentIdentifiers.Contains(sArgument[0]))
                {
                    arguments[i] = Resources.LocalStrings.ArgumentIdentifier + sArgument.Substring(1);
                }
            }

        }

        public Command ParentCommand { get; set; }
        public bool OperationInProcess { get; set; }

        public bool AppendWaitingPostfix { get; set; }

        /// <summary>
        /// Set only by ParseCommand; instances created any other way leave it null.
        /// </summary>
        public CommandAttribute CommandAttribute { get; private set; }

        public Command()
        {
            ParentCommand = null;
            OperationInProcess = false;
            AppendWaitingPostfix = false;
        }

        public Command(Command command)
        {
            ParentCommand = command;
            OperationInProcess = false;
            AppendWaitingPostfix = false;
        }

        /// <summary>
        /// Holds the arguments actually entered. It is null until the first successful Add, so
        /// callers must check for null.
        /// </summary>
        public List<ArgumentAttribute> Arguments { get { return mArguments; } }

        /// <summary>
        /// Creates the list on first use and skips an argument already present by Equals.
        /// </summary>
        protected void Add(ArgumentAttribute argument)
        {
            if (mArguments == null) { mArguments = new List<ArgumentAttribute>();  }
            if (mArguments.Contains(argument)) { return; }

            mArguments.Add(argument);
        }

        /// <summary>
        /// Matches on the exact runtime type, so a subclass of the requested type is not returned.
        /// </summary>
        protected ArgumentAttribute Argument(Type type)
        {
            if (Arguments == null) { return null; }

            foreach (var a in Arguments)
            {
                if (a.GetType() == type) { return a; }
            }
            return null;
        }
        
        /// <summary>
        /// Repeatedly offers the remaining tokens to the defined arguments in order, and the first
        /// one that parses is recorded before the pass restarts. The loop ends when the list is
        /// empty or no argument accepts the next token. The result is true only if every token was
        /// consumed; with no defined arguments, it is true only when no tokens remain.
        /// </summary>
        public virtual bool ParseArguments(List<string> arguments)
        {
            var commandArguments = CommandArguments(this.GetType());

            if (commandArguments == null || commandArguments.Count == 0) { return (arguments.Count == 0); }

            while(arguments.Count > 0)
            {
                bool parsed = false;
                foreach (var commandArgument in commandArguments)
                {
                    if (commandArgument.Parse(ref arguments))
                    {
                        parsed = true;
                        Add(commandArgument);
                        break;
                    }
                }

                if (!parsed) { break; }
            }

            return (arguments.Count == 0);
        }

        /// <summary>
        /// Each argument that is required and has a name must appear among the entered arguments by
        /// Equals, otherwise MissingRequiredArgumentException is thrown rather than returning
        /// false. Required arguments that need no name are not checked here.
        /// </summary>
        public virtual bool CanExecute()
        {
            var commandArguments = CommandArguments(this.GetType());

            if (commandArguments == null || commandArguments.Count == 0) { return true; }

            foreach (var commandAttribute in commandArguments)
            {
                if (commandAttribute.IsRequired && !commandAttribute.IsNameNotRequired)
                {
                    var found = false;
                    if (Arguments != null)
                    {
                        foreach (var argumentAttribute in Arguments)
                        {
                            if (commandAttribute.Equals(argumentAttribute))
                            {
                                found = true;
                                break;
                            }
                        }
                    }

                    if (!found)
                    {
                        string message = string.Format("Command is missing the required argument, {0}.", commandAttribute.Name);
                        throw new MissingRequiredArgumentException(message);
                    }
                }
            }

            return true;
        }

        protected abstract void ExecuteCommand();

        /// <summary>
        /// ShowSuccess runs only if ExecuteCommand returns without throwing.
        /// </summary>
        public void Execute()
        {
            ExecuteCommand();
            ShowSuccess();
        }

        /// <summary>
        /// Does not stop anything itself; it blocks, polling every 500 ms, until some other code
        /// clears OperationInProcess. If the flag is never cleared, it waits forever.
        /// </summary>
        public virtual void Cancel() 
        { 
            while(OperationInProcess){ Thread.Sleep(500); }
        }


        public virtual void ShowUsage() { }

        protected virtual void ShowSuccess() { }

        /// <summary>
        /// By default the exception is rethrown, so subclasses override this to report instead.
        /// </summary>
        public virtual void HandleException(Exception e)
        {
            throw e;
        }

        /// <summary>
        /// Standard dispose pattern: subclasses release resources in Dispose(bool), and
        /// finalization is suppressed afterwards.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        protected virtual void Dispose(bool disposing){ }

        /// <summary>
        /// Writes the command attribute, the defined arguments and then the entered ones to the
        /// console. It needs CommandAttribute to be set, so use it on commands built by
        /// ParseCommand. The entered section appears only when the command defines arguments.
        /// </summary>
        protected void PrintArgumentState()
        {
            var sb = new StringBuilder("Command: ");
            sb.AppendLine(this.CommandAttribute.ToString());
            sb.AppendLine();

            var definedArguments = CommandArguments(this.GetType());
            if (definedArguments != null && definedArguments.Count > 0)
            {
                sb.AppendLine("Defined Arguments:");
                foreach (var a in definedArguments)
                {
                    sb.AppendLine("  " + a.DefinedString());
                }
            
                sb.AppendLine();
                sb.AppendLine("Entered Arguments:");
                
                var enteredArguments = Arguments;
                if (enteredArguments != null && enteredArguments.Count > 0)
                {
                    foreach (var a in enteredArguments)
                    {
                        sb.AppendLine("  " + a.EnteredString());
                    }
                }
            }

            Console.WriteLine(sb.ToString());
        }


        /// <summary>
        /// Internal access to the protected lookup by exact type.
        /// </summary>
        internal ArgumentAttribute GetArgument(Type type) { return Argument(type); }
        private List<ArgumentAttribute> mArguments;
    }
}
