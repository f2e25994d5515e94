using System;
using System.IO;
using Xunit;

// The engine's state is static: one test at a time, each from a new Host, which starts it afresh.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    /// <summary>Runs the command lines on the host and returns what it printed, a line each.</summary>
    public static string[] Lines(this Host host, params string[] commands)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetError(output);
        foreach (var command in commands)
            host.Run(command);
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }
}
