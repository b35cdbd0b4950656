using System.Collections.Generic;
using CommandLineFramework;

namespace CommandLineFramework.Tests
{
  // Commands declared the way a program declares its own: attribute classes on Command subclasses.
  class SourceArgumentAttribute : ArgumentAttribute
  {
    public SourceArgumentAttribute() : base("source|s", typeof(string), ArgumentProperties.Required) { }
  }

  // Names read from a switchable field, as programs read them from localized resources; the
  // load-time duplicate checks are driven by changing them.
  class SwitchArgumentAttribute : ArgumentAttribute
  {
    public static string Names = "verbose";
    public static ArgumentProperties Properties = ArgumentProperties.None;
    public SwitchArgumentAttribute() : base(Names, typeof(string), Properties) { }
  }

  class SwitchCommandAttribute : CommandAttribute
  {
    public static string Names = "switch";
    public SwitchCommandAttribute() : base(Names) { }
  }

  // Each command gets its own attribute class, as the program's commands do: the command's
  // arguments are found again through an attribute equal to the one loaded.
  class CopyCommandAttribute : CommandAttribute { public CopyCommandAttribute() : base("copy|cp") { } }
  class BuildCommandAttribute : CommandAttribute { public BuildCommandAttribute() : base("Build", ArgumentProperties.CaseSensitive) { } }
  class OpenCommandAttribute : CommandAttribute { public OpenCommandAttribute() : base("open") { } }

  public abstract class TestCommand : Command
  {
    public List<string> Calls = new List<string>();
    protected override void ExecuteCommand() { Calls.Add("execute"); PrintArgumentState(); }
    protected override void ShowSuccess() { Calls.Add("success"); }
    public object Value(string name) { return Arguments.Find(a => a.Name == name)?.Value; }
  }

  [CopyCommand]
  [SourceArgument]
  [Argument("count", typeof(int))]
  [Argument("force")]
  public class CopyCommand : TestCommand
  {
    public string Source { get { return new ArgumentValue<string>(Argument(typeof(SourceArgumentAttribute))).Value; } }
  }

  [BuildCommand]
  [Argument("Out", typeof(string), ArgumentProperties.CaseSensitive)]
  public class BuildCommand : TestCommand { }

  [OpenCommand]
  [Argument("file", typeof(string), ArgumentProperties.NameNotRequired | ArgumentProperties.Required)]
  [Argument("ro")]
  public class OpenCommand : TestCommand { }

  [SwitchCommand]
  [Argument("quiet|q")]
  [Argument("level", typeof(string), ArgumentProperties.NameNotRequired)]
  [SwitchArgument]
  public class SwitchCommand : TestCommand { }
}
