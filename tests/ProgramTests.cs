using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests
{
    static readonly string Built = Path.Combine(AppContext.BaseDirectory, "CyroTor.exe");

    static int Run(string exe, string args)
    {
        using (var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false }))
        {
            p.WaitForExit();
            return p.ExitCode;
        }
    }

    [Fact]
    public void ReturnsWhatEntryPointReturns() => Assert.Equal(3, Run(Built, "a b c"));

    [Fact]
    public void ExitsWithOneWithoutRalviRio()
    {
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        File.Copy(Built, Path.Combine(dir, "CyroTor.exe"));
        Assert.Equal(1, Run(Path.Combine(dir, "CyroTor.exe"), "a"));
    }
}
