using System;
using System.Linq;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RPlatform.Realization.Application;

namespace Galmeria.RPlatform.Realization.General
{
    /// <summary>How a command's button is shown and when it is available.</summary>
    public sealed class CommandConfiguration
    {
        public bool EnabledImages { get; set; } = true;

        /// <summary>When set, the command's help URL is a path inside the documentation folder.</summary>
        public bool UseHelpDocument { get; set; }

        /// <summary>An IExternalCommandAvailability type, or null for no check.</summary>
        public Type AvailabilityCheckerType { get; set; }
    }

    public interface IGalmeriaRevitCommand
    {
        ICommand InnerCommand { get; }
        CommandConfiguration Configuration { get; }
    }

    /// <summary>
    /// The host's external command around an add-in command: hands it the active document, the
    /// application and the services, runs it in one transaction named after it, and turns its result
    /// (or exception, which also goes to the bug sender) into the host's.
    /// </summary>
    public abstract class GalmeriaRevitCommand : IExternalCommand, IGalmeriaRevitCommand
    {
        private readonly RevitServices _revitServices;

        protected GalmeriaRevitCommand(ICommand innerCommand, RevitServices revitServices)
        {
            Guard.ThrowIf.Argument.IsNull(innerCommand, nameof(innerCommand));
            Guard.ThrowIf.Argument.IsNull(revitServices, nameof(revitServices));

            InnerCommand = innerCommand;
            _revitServices = revitServices;
        }

        public ICommand InnerCommand { get; }

        public virtual CommandConfiguration Configuration { get; } = new CommandConfiguration();

        /// <summary>False for commands that open their own transactions.</summary>
        protected virtual bool RunsInTransaction => true;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Guard.ThrowIf.Argument.IsNull(commandData, nameof(commandData));

            var data = new RevitCommandData(commandData.Application, _revitServices);
            try
            {
                CommandResult result;
                if (RunsInTransaction && data.Document != null)
                {
                    using (var transaction = data.Document.CreateTransaction(InnerCommand.Name))
                    {
                        transaction.Start();
                        result = InnerCommand.Invoke(data);
                        if (result == CommandResult.Succeeded)
                        {
                            transaction.Commit();
                        }
                    }
                }
                else
                {
                    result = InnerCommand.Invoke(data);
                }

                return result == CommandResult.Succeeded ? Result.Succeeded
                    : result == CommandResult.Cancelled ? Result.Cancelled
                    : Result.Failed;
            }
            catch (Exception exception)
            {
                message = exception.Message;
                _revitServices.GetService<IBugSender>()?.SendBug(exception, false);
                return Result.Failed;
            }
        }
    }

    /// <summary>A command that opens and commits its own transactions.</summary>
    public abstract class GalmeriaManualTransactionRevitCommand : GalmeriaRevitCommand
    {
        protected GalmeriaManualTransactionRevitCommand(ICommand innerCommand, RevitServices revitServices)
            : base(innerCommand, revitServices)
        {
        }

        protected override bool RunsInTransaction => false;
    }

    /// <summary>
    /// The add-in's services: a service is the one class of the loaded assemblies that implements the
    /// asked type and has a parameterless constructor, created once; null when there is none.
    /// </summary>
    public sealed class RevitServices : IRevitServices
    {
        public static RevitServices Instance { get; } = new RevitServices();

        private readonly System.Collections.Generic.Dictionary<Type, object> _services = new System.Collections.Generic.Dictionary<Type, object>();

        public T GetService<T>() where T : class
        {
            lock (_services)
            {
                if (!_services.TryGetValue(typeof(T), out var service))
                {
                    var type = AppDomain.CurrentDomain.GetAssemblies()
                        .SelectMany(GetLoadableTypes)
                        .FirstOrDefault(t => typeof(T).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
                    service = type == null ? null : Activator.CreateInstance(type);
                    _services.Add(typeof(T), service);
                }

                return (T)service;
            }
        }

        private static Type[] GetLoadableTypes(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }
    }

    internal sealed class RevitCommandData : ICommandData
    {
        public RevitCommandData(UIApplication application, IRevitServices revitServices)
        {
            var document = application?.ActiveUIDocument?.Document;
            Application = new RevitApplication(application?.Application);
            Document = document == null ? null : new RevitDocument(document, Application);
            RevitServices = revitServices;
        }

        public IRevitDocument Document { get; }
        public IRevitApplication Application { get; }
        public IRevitServices RevitServices { get; }
    }

    public static class CommandPanelTextFormatter
    {
        /// <summary>
        /// Joins each one- or two-letter preposition to the next word with a no-break space, so the
        /// button's text is never split after it.
        /// </summary>
        public static string FormatTextWithPreposition(string text)
        {
            Guard.ThrowIf.Argument.IsNull(text, nameof(text));

            return Regex.Replace(text, @"(?<=(^|\s)\w{1,2}) (?=\S)", "\u00A0");
        }
    }

    public static class CommandImageSourceHelper
    {
        // No button art ships with the add-in: the buttons have no images.
        public static System.Windows.Media.ImageSource GetSmallImageSource(ICommand command) => null;

        public static System.Windows.Media.ImageSource GetLargeImageSource(ICommand command) => null;
    }
}

namespace Galmeria.RPlatform.Realization.Extensions
{
    public static class DocumentExtensions
    {
        public static bool IsProject(this Document document) => !document.IsFamilyDocument;
    }
}
