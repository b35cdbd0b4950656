/*
 * Declares the command-line arguments as attributes, each giving a localized name, an optional
 * value type and flags. CommandCreateRvt is decorated with them and reads values back by attribute
 * type.
 */
using CommandLineFramework;

namespace RevitServerToolCommand
{
    using Resources;

    /// <summary>
    /// Several command line options for the RevitServerTool
    /// </summary>
    class ModelPathArgumentAttribute : ArgumentAttribute
    {
        /// <summary>
        /// The model path is required and may be given more than once.
        /// </summary>
        public ModelPathArgumentAttribute()
            : base(LocalStrings.ModelPath, typeof(string), ArgumentProperties.MultipleValue | ArgumentProperties.Required)
        { }
    }

    class DestinationArgumentAttribute : ArgumentAttribute
    {
        public DestinationArgumentAttribute()
            : base(LocalStrings.ArgumentDestination, typeof(string))
        { }
    }

    class AcceleratorArgumentAttribute : ArgumentAttribute
    {
        public AcceleratorArgumentAttribute()
            : base(LocalStrings.ArgumentAccelerator, typeof(string))
        { }
    }

    class ServerArgumentAttribute : ArgumentAttribute
    {
        public ServerArgumentAttribute()
            : base(LocalStrings.ArgumentServer, typeof(string), ArgumentProperties.Required)
        { }
    }

    class OverwriteArgumentAttribute : ArgumentAttribute
    {
        /// <summary>
        /// Only a name is passed, so this is a flag: CommandCreateRvt.Overwrite is true whenever
        /// the argument is present.
        /// </summary>
        public OverwriteArgumentAttribute()
            : base(LocalStrings.ArgumentOverwrite)
        { }
    }
}
