/*
 * Runs the built program inside script so Console.ReadKey has a pseudo-terminal, gathers its
 * output lines, waits for the last demonstration line, presses a key, then checks the exit code
 * and that the whole expected block appears.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace RENNOTRA.Zeichenketten_Funktionen.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void PrintsTheDemonstrationAndExitsAfterAKey()
        {
            // The lines are joined with '\n' and end with an empty entry, matching how the handler
            // stores each line.
            string expected = string.Join("\n",
                "  > Hallo vom C#-Buch V2.0!   ", "30", "",
                "  > hallo vom c#-buch v2.0!   ", "  > HALLO VOM C#-BUCH V2.0!   ", "> Hallo vom C#-Buch V2.0!", "",
                "10", "6", "Hallo", "",
                "0", "29", "",
                "False", "False", "False", "",
                "  > Hallo vom C#-Buch V21.0!   ", "  > Hallo C#-Buch V2.0!   ", "");

            // Console.ReadKey needs a terminal, so the program runs in a pseudo-terminal made by script.
            var start = new ProcessStartInfo("script", "-qec \"dotnet Zeichenketten_Funktionen.dll\" /dev/null")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using var program = Process.Start(start)!;
            var output = new System.Text.StringBuilder();
            var printed = new ManualResetEventSlim();
            program.OutputDataReceived += (_, e) =>
            {
                // The lock is needed because output events arrive on another thread. The
                // pseudo-terminal adds '\r' to each line, which is stripped here.
                lock (output) output.Append(e.Data?.Replace("\r", "")).Append('\n');
                // This is the block's last line, so the program is now waiting for a key.
                if (e.Data?.Contains("  > Hallo C#-Buch V2.0!") == true) printed.Set();
            };
            program.BeginOutputReadLine();

            Assert.True(printed.Wait(TimeSpan.FromSeconds(60)), "the program printed no full block: " + output);
            program.StandardInput.Write('x');
            program.StandardInput.Flush();
            Assert.True(program.WaitForExit(60000), "the program did not exit after a key");
            // Without a timeout, this call also waits for the asynchronous output handlers to
            // finish, so output is complete before it is checked.
            program.WaitForExit();

            Assert.Equal(0, program.ExitCode);
            Assert.Contains(expected, output.ToString());
        }
    }
}
