using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    // Main ends with Environment.Exit, so each case runs the program's entry in its own process
    // (the same runtime as the tests) and checks its output and exit code. Visual Studio can't be
    // had and Mono has no COM activation, so every IDE mode ends in the program's own catch.
    public class InstallToolboxComponentsTests
    {
        [Theory]
        [InlineData("", "Use : VersionNo -I <Tab Name>", 1, 0)]
        [InlineData("16 -X", "Use : VersionNo -I <Tab Name>", 1, 0)]
        [InlineData("16 -U", "Use : VersionNo -U <Tab Name>", 1, 0)]
        [InlineData("16 -U Tab", "Unmanaged activation is not supported", 1, 0)]
        [InlineData("16 -I Tab Ref", "Unmanaged activation is not supported", 1, 0)]
        [InlineData("16 -IC Tab Ref", "Unmanaged activation is not supported", 1, 0)]
        [InlineData("16 -C Tab", "Unmanaged activation is not supported", 1, 0)]
        // -E and -R try twice and exit 2 when neither attempt succeeds.
        [InlineData("16 -E Tab Ns /x.dll A,B", "Unmanaged activation is not supported", 2, 2)]
        [InlineData("16 -R Tab Ns /x.dll A,B", "Unmanaged activation is not supported", 2, 2)]
        public void Mode(string args, string expected, int times, int exitCode)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallToolboxComponents.exe");
            var psi = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, "\"" + exe + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                string[] lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(times, lines.Length);
                Assert.All(lines, l => Assert.StartsWith(expected, l));
                Assert.Equal(exitCode, p.ExitCode);
            }
        }
    }
}
