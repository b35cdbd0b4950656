using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CommandLineFramework;
using Xunit;

namespace CommandLineFramework.Tests
{
  // One class: the commands and their argument values are static, so the tests run in sequence.
  public class CommandTests
  {
    static CommandTests() { Command.AddCommandAssembly(typeof(CommandTests).Assembly); }

    // Each parse reloads the commands, so every test gets fresh (valueless) argument attributes.
    static Command Parse(params string[] args)
    {
      typeof(Command).GetProperty("Commands", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
      return Command.ParseCommand(args);
    }

    static string Console(Action action)
    {
      var old = System.Console.Out;
      var writer = new StringWriter();
      System.Console.SetOut(writer);
      try { action(); } finally { System.Console.SetOut(old); }
      return writer.ToString();
    }

    [Fact]
    public void ParseCommand_BuildsTheCommandWithItsArguments()
    {
      var command = Assert.IsType<CopyCommand>(Parse("cp", "-s", "a.txt", "-count", "3", "-force"));
      Assert.Equal("a.txt", command.Source);
      Assert.Equal(3, command.Value("count"));
      Assert.Equal(3, command.Arguments.Count);
    }

    [Fact]
    public void Execute_RunsTheCommandThenShowsSuccess()
    {
      var command = (TestCommand)Parse("copy", "-source", "a.txt", "-count", "3");
      var output = Console(command.Execute);
      Assert.Equal(new[] { "execute", "success" }, command.Calls);
      Assert.Contains("-count: 3", output);
    }

    [Fact]
    public void Usage_IsTheUsageVerbAndTheDefault()
    {
      Assert.IsType<CommandUsage>(Parse());
      var usage = Assert.IsType<CommandUsage>(Parse("usage"));
      usage.Usage = "how to use";
      Assert.Equal("how to use" + Environment.NewLine, Console(usage.Execute));
    }

    [Fact]
    public void Cancel_WaitsForTheRunningOperation()
    {
      var command = new CopyCommand { OperationInProcess = true };
      Task.Run(() => { Thread.Sleep(100); command.OperationInProcess = false; });
      command.Cancel();
      Assert.False(command.OperationInProcess);
    }

    [Fact]
    public void MissingRequiredArgument_Throws()
    {
      Assert.Throws<MissingRequiredArgumentException>(() => Parse("copy", "-count", "1"));
    }

    [Theory]
    [InlineData("copy -s a -count abc", typeof(CommandArgumentException), "Argument 'count' value is not valid.")]
    [InlineData("copy -count 1 -s", typeof(CommandUsageException), "Argument 'source' was not followed by a required value.")]
    [InlineData("copy -s a -s b", typeof(CommandUsageException), "name 'source': a vs b")]
    [InlineData("nosuch -s a", typeof(CommandArgumentException), "Unexpected extra arguments 'nosuch -s a'")]
    [InlineData("copy -s a extra", typeof(CommandArgumentException), "Unexpected extra arguments 'extra'")]
    public void BadCommandLine_Throws(string line, Type exception, string message)
    {
      var e = Assert.Throws(exception, () => Parse(line.Split(' ')));
      Assert.Contains(message, e.Message);
    }

    [Theory]
    [InlineData("COPY -S a", true)]
    [InlineData("Build -Out x", true)]
    [InlineData("build -Out x", false)]
    [InlineData("Build -out x", false)]
    public void Names_MatchByTheirCaseSensitivity(string line, bool matches)
    {
      if (matches) { Assert.IsAssignableFrom<TestCommand>(Parse(line.Split(' '))); }
      else { Assert.Throws<CommandArgumentException>(() => Parse(line.Split(' '))); }
    }

    [Theory]
    [InlineData("open -ro x.txt", "x.txt")]
    [InlineData("open -ro", null)]
    public void NameNotRequired_TakesThePositionalValue(string line, string file)
    {
      var command = Assert.IsType<OpenCommand>(Parse(line.Split(' ')));
      Assert.Equal(file, command.Value("file"));
    }

    [Theory]
    [InlineData("q", ArgumentProperties.None, null, typeof(DuplicateArgumentException))]
    [InlineData("extra", ArgumentProperties.NameNotRequired, null, typeof(DuplicateArgumentException))]
    [InlineData("verbose", ArgumentProperties.None, "copy", typeof(DuplicateCommandException))]
    public void DuplicateNames_AreRejectedOnLoad(string argument, ArgumentProperties properties, string command, Type exception)
    {
      SwitchArgumentAttribute.Names = argument;
      SwitchArgumentAttribute.Properties = properties;
      SwitchCommandAttribute.Names = command ?? "switch";
      try { Assert.Throws(exception, () => Parse("switch")); }
      finally
      {
        SwitchArgumentAttribute.Names = "verbose";
        SwitchArgumentAttribute.Properties = ArgumentProperties.None;
        SwitchCommandAttribute.Names = "switch";
      }
    }
  }
}
