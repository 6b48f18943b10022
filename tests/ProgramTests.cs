/*
 * Runs the xD program end to end through its entry point with command-line arguments, then checks
 * the captured console text or the written file.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace XD.Tests
{
    public class ProgramTests
    {
        // Runs the program through its own entry with the arguments a user types.
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            // Redirecting before the call captures everything the program prints.
            Console.SetOut(output);
            // Wrapping args in an object array passes it as Main's single string[] parameter
            // rather than as separate arguments.
            Assembly.Load("xD").EntryPoint.Invoke(null, new object[] { args });
            return output.ToString();
        }

        [Fact]
        public void OneArgumentPrintsUsage()
        {
            Assert.Contains("Syntax: xD [input file] [flag] [output file]", Run("in.xd"));
        }

        [Fact]
        public void FlagMatchesExactly()
        {
            Assert.Equal("The entered flag could not be found: -O" + Environment.NewLine, Run("in.xd", "-O", "out.xd"));
        }

        [Fact]
        public void OutputFlagWritesInputToOutput()
        {
            string input = Path.GetTempFileName(), output = Path.GetTempFileName();
            File.WriteAllText(input, "first line\nsecond line\n");

            Run(input, "-o", output);

            // Comparing bytes also checks that line endings are copied unchanged.
            Assert.Equal(File.ReadAllBytes(input), File.ReadAllBytes(output));
        }
    }
}
