using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramArgumentTests
{
    private static int RunMain(string[] args, out string output)
    {
        MethodInfo main = Assembly.Load("RevitConverter").EntryPoint;
        TextWriter original = Console.Out;
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            return (int)main.Invoke(null, new object[] { args });
        }
        finally
        {
            Console.SetOut(original);
            output = writer.ToString();
        }
    }

    [Fact]
    public void FewerThanThreeArgumentsAbort()
    {
        string output;
        Assert.Equal(-1, RunMain(new[] { "7", "model.rvt" }, out output));
        Assert.Contains("Invalid application arguments", output);
    }

    [Fact]
    public void WithoutAnInstalledEngineTheProgramAbortsBeforeOpeningTheChannel()
    {
        string output;
        Assert.Equal(-1, RunMain(new[] { "7", "model.rvt", Path.GetTempPath() }, out output));
        Assert.Contains("Failed to locate Revit 2015 installation", output);
    }
}
