using Telmelia.BIM.Revit.Core.Settings;
using Autodesk.Revit.UI;

namespace Telmelia.BIM.Revit.Api.Commands;

/// <summary>
/// Contains command parameters of an IRevitCommand
/// </summary>
public sealed class RevitCommandParameter
{
    /// <summary>
    /// Empty list to store infomrativ messages to add to task dialog.
    /// </summary>
    private readonly List<string> _messages = [];

    /// <summary>
    /// Initializes a new command parameter instance
    /// </summary>
    /// <param name="configurationKey">Unique address of the application behaviour of the core application</param>
    /// <param name="uiApplication">current revit application</param>
    /// <param name="environmentInformation">User runtime information</param>
    /// <param name="environmentSettings">current user environment</param>
    /// <param name="environmentConfiguration">current project environment</param>
    /// <param name="commandArguments">Arguments passed from batch file or other sources of command execution</param>
    /// <exception cref="ArgumentNullException">Any argument is null</exception>
    public RevitCommandParameter(Guid configurationKey, UIApplication uiApplication,
        EnvironmentInformation environmentInformation, EnvironmentSettings environmentSettings,
        EnvironmentConfiguration environmentConfiguration,
        Dictionary<string, string> commandArguments)
    {
        // The key is a value type, so it needs no null check unlike the other arguments.
        ConfigurationKey = configurationKey;
        UiApplication = uiApplication ?? throw new ArgumentNullException(nameof(uiApplication));
        EnvironmentInformation = environmentInformation ?? throw new ArgumentNullException(nameof(environmentInformation));
        EnvironmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
        // The caller's dictionary is stored without copying, so later changes to it show through
        // the read-only view.
        CommandArguments = commandArguments ?? throw new ArgumentNullException(nameof(commandArguments));
        EnvironmentConfiguration = environmentConfiguration ?? throw new ArgumentNullException(nameof(environmentConfiguration));
    }

    /// <summary>
    /// Unique key of the executing kernel application.
    /// </summary>
    public Guid ConfigurationKey { get; }

    /// <summary>
    /// Current revit application instance.
    /// </summary>
    public UIApplication UiApplication { get; }

    /// <summary>
    /// Environment provided information of the user (username, hostname, os version, ...)
    /// </summary>
    public EnvironmentInformation EnvironmentInformation { get; }

    /// <summary>
    /// Environment provided user settings (enforced settings).
    /// </summary>
    public EnvironmentSettings EnvironmentSettings { get; }

    /// <summary>
    /// Environment provided settings for the current project
    /// </summary>
    public EnvironmentConfiguration EnvironmentConfiguration { get; }

    /// <summary>
    /// Readonly arguments provided on execution of the command (Batch, RibbonButton, ...)
    /// </summary>
    public IReadOnlyDictionary<string, string> CommandArguments { get; }

    /// <summary>
    /// Readonly collection of informative messages by commands.
    /// </summary>
    public IReadOnlyCollection<string> Messages => _messages;

    /// <summary>
    /// Adds a user readable message to the command parameter
    /// </summary>
    /// <param name="message">Message to add to command</param>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="message"/> is null</exception>
    public void AddMessage(string message)
    {
        if (message is null)
            throw new ArgumentNullException(nameof(message));

        _messages.Add(message);
    }
}
