using CommandLineFramework;
using RevitServerToolCommand.Resources;

namespace RevitServerToolCommand
{
    /// <summary>
    /// The tool command for creating a central RVT file.
    /// </summary>
	public class CommandCreateCentralRvt : CommandCreateRvt
    {
    }

    /// <summary>
    /// Maps the create-central command name from the localized resources; no class shown carries
    /// this attribute.
    /// </summary>
    class CreateCentralRvtCommandAttribute : CommandAttribute
    {
        public CreateCentralRvtCommandAttribute()
            : base(LocalStrings.CommandCreateCentralRvt)
        {

        }
    }
}
