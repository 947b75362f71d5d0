using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace sylator.com.Tests
{
    // Runs the built program as a user would, on 2000-02-10, with disks laid out by the test, and
    // reads the URL it hands to the browser from Mono's process trace.
    public class ActivationTests
    {
        private static string RunOnDisks(params string[] diskSerialFiles)
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // loop0 gets no serial file, so it checks that such disks are skipped.
            Directory.CreateDirectory(Path.Combine(root, "loop0"));
            // Arguments come in path and content pairs, so an odd count throws.
            for (int i = 0; i < diskSerialFiles.Length; i += 2)
            {
                string file = Path.Combine(root, diskSerialFiles[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, diskSerialFiles[i + 1] + "\n");
            }

            var start = new ProcessStartInfo("faketime", "'2000-02-10 12:00:00' mono \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sylator.com.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["WMI_BLOCK_ROOT"] = root;
            start.EnvironmentVariables["MONO_LOG_LEVEL"] = "debug";
            start.EnvironmentVariables["MONO_LOG_MASK"] = "io-layer-process";
            using (var program = Process.Start(start))
            {
                // Stderr is drained in the background while stdout is read, so neither full pipe
                // stalls the program.
                var error = program.StandardError.ReadToEndAsync();
                string output = program.StandardOutput.ReadToEnd() + error.Result;
                program.WaitForExit();
                Directory.Delete(root, true);
                // The URL is taken from Mono's trace line logged when it fails to start it.
                Match url = Regex.Match(output, @"Couldn't find executable (\S+)");
                Assert.True(url.Success, output);
                return url.Groups[1].Value;
            }
        }

        [Fact]
        public void OpensActivationUrlForFirstDisk()
        {
            // sda sorts first, so only its serial, leading spaces kept, should count.
            string url = RunOnDisks("sda/device/serial", "  DWW-AC1V32-4658709Q", "sdb/device/serial", "S3Z9NB0K123456A");
            Assert.Equal("http://activation.example/very.php?PRO=3060510070061830", url);
        }

        [Fact]
        public void EncodesNullWhenNoDiskHasSerial()
        {
            Assert.Equal("http://activation.example/very.php?PRO=-460010083064130", RunOnDisks());
        }
    }
}
