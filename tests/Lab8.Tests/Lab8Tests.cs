/*
 * Runs the built lab8_v30 program as a separate dotnet process in a fresh temporary folder,
 * passing file names as arguments. Report cases write in.txt, expect nothing on the console and
 * compare out.txt with the expected text. Error cases expect one console message and no out.txt.
 * Every case requires exit code 0, so the error paths must also end normally.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Lab8.Tests
{
    public class Lab8Tests
    {
        /// Runs the built program as a user does, in a temporary folder, and returns what it says on the console.
        static string RunProgram(string folder, params string[] args)
        {
            var start = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            start.ArgumentList.Add(typeof(lab8_v30.lab8_v30).Assembly.Location);
            foreach (var arg in args) start.ArgumentList.Add(arg);
            using var process = Process.Start(start);
            // Output is read to the end before WaitForExit, so a full output pipe cannot stall the
            // child while the test waits.
            string console = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return console;
        }

        static string NewFolder()
        {
            // A new folder per case keeps one case's in.txt or out.txt from being seen by another.
            return Directory.CreateTempSubdirectory("lab8_v30").FullName;
        }

        [Theory]
        [InlineData("6\n4 -2 8 1 9 3\n5\n2\n", "Array A of  6 elements\n4 -2 8 1 9 3 \n\nValue t = 5\n\nLast element, greater than 2 = 6\nMin = 3\n")]
        [InlineData("3\n5 7 9\n3\n6\n", "Array A of  3 elements\n5 7 9 \n\nValue t = 3\n\nNo elements, smaller than 3searching to end\nLast element, greater than 6 = 0\nMin = 7\n")]
        [InlineData("3\n1 2 3\n2\n5\n", "Array A of  3 elements\n1 2 3 \n\nValue t = 2\n\nLast element, greater than 5 = 1\nAll elements <= than 5\n")]
        public void WritesReport(string input, string report)
        {
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "in.txt"), input);
            Assert.Equal("", RunProgram(folder, "in.txt", "out.txt"));
            Assert.Equal(report, File.ReadAllText(Path.Combine(folder, "out.txt")));
        }

        [Theory]
        [InlineData(new[] { "in.txt" }, "Недостаточно параметров!\n")]
        [InlineData(new[] { "missing.txt", "out.txt" }, "Невозможно открыть файл 'missing.txt' для чтения\n")]
        public void SaysWhyNoReport(string[] args, string message)
        {
            string folder = NewFolder();
            Assert.Equal(message, RunProgram(folder, args));
            // The message alone is not enough: the program must also stop before creating the
            // output file.
            Assert.False(File.Exists(Path.Combine(folder, "out.txt")));
        }
    }
}
