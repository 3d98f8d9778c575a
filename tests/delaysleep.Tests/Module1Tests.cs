/*
 * The tests start the built delaysleep program through dotnet as a child process, capture its
 * standard output and exit code, and compare both exactly for the /? switch, a 1000 ms delay and
 * no argument.
 */
namespace delaysleep.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class Module1Tests
    {
        // Module1.Main reads the process's own command line and ends the process, so each test runs the built program.
        private static (string Output, int ExitCode) Run(params string[] arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            // The built program is expected beside the test assembly, so its path is taken from
            // AppContext.BaseDirectory.
            startInfo.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "delaysleep.dll"));
            foreach (string argument in arguments)
            {
                startInfo.ArgumentList.Add(argument);
            }
            using (Process process = Process.Start(startInfo))
            {
                // All output is read before WaitForExit so the child cannot block on a full output
                // pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (output, process.ExitCode);
            }
        }

        [Fact]
        public void QuestionSwitchPrintsUsage()
        {
            Assert.Equal(("usage:If you want to delay 20000ms after excuteing -> delaysleep 20000\n", 0), Run("/?"));
        }

        [Fact]
        public void DelayThenSuspend()
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            Assert.Equal(("Sleep after 1000ms.\nSetSuspendState(0, 0, 0)\n", 0), Run("1000"));
            // The stopwatch also counts process startup, so this checks only a lower bound on the
            // delay.
            Assert.True(stopwatch.ElapsedMilliseconds >= 1000);
        }

        [Fact]
        public void NoArgumentEndsQuietly()
        {
            Assert.Equal(("", 0), Run());
        }
    }
}
