/*
 * Runs the built Program.dll as a separate dotnet process and checks its standard output. Choices
 * "1" and "2", run from the stubs folder, must print the hour-stamped script name and end with
 * "ok". A bad choice, or a run from another folder, must print an error.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;
namespace ConsoleApp1
{
    public class ProgramTests
    {
        /// <summary>
        /// Climbs four folders up from the test output directory, so it depends on the build
        /// layout.
        /// </summary>
        static readonly string stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs"));

        // Runs Program.dll as a user does: from a folder, with a typed choice.
        static string Run(string folder, string choice)
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
            {
                WorkingDirectory = folder,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            p.Start();
            p.StandardInput.WriteLine(choice);
            // Closing stdin ends the input, so the program cannot block waiting for more lines.
            p.StandardInput.Close();
            // Reading all output before WaitForExit keeps a full output pipe from deadlocking the
            // child process.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        [Theory]
        [InlineData("1", "input ")]
        [InlineData("2", "outputf ")]
        public void ChoiceStartsItsScriptWithTheHourStamp(string choice, string script)
        {
            string output = Run(stubs, choice);
            // The format prints 00 for the minutes, so 14:37 gives an hour stamp ending 1400.
            Assert.Contains(script + DateTime.Now.ToString("yyyyMMddHH00") + "\n", output);
            Assert.EndsWith("ok\n", output);
        }

        [Fact]
        public void FailuresAreReported()
        {
            string output = Run(stubs, "x");
            Assert.Contains("Error: ", output);
            Assert.DoesNotContain("ok", output);
            // A valid choice must still fail when run outside the stubs folder.
            Assert.Contains("Error: ", Run(AppContext.BaseDirectory, "1"));
        }
    }
}
