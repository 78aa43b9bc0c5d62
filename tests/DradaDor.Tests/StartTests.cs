using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace DradaDor.Tests
{
    public class StartTests
    {
        // The app is started as the README says, through the Device host in a process of its own,
        // from its launcher on a fresh install.
        [Fact]
        public void FreshStartShowsCountrySelectionThenTheWelcomeScreen()
        {
            var output = RunDevice("tap countrySelectionButton\ntap countryListView#0\nquit\n");

            var first = output.IndexOf("== CountryProviderActivity", StringComparison.Ordinal);
            var welcome = output.IndexOf("== IntroductivePageActivity", StringComparison.Ordinal);
            Assert.True(first >= 0, output);
            Assert.True(welcome > first, output);
            Assert.Contains("introductivePageActivity_login_button (AppCompatButton) \"Log in\"", output.Substring(welcome));
            Assert.Contains("SelectedItem_Title (TextView) \"Colombia\"", output.Substring(welcome));
        }

        internal static string RunDevice(string actions, params string[] options)
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "DradaDor.sln")))
                root = Path.GetDirectoryName(root);
            var device = Path.Combine(root, "stubs", "Device", "bin", new DirectoryInfo(AppContext.BaseDirectory).Parent.Name, "net10.0", "Device.dll");
            var data = Path.Combine(Path.GetTempPath(), "dradador-start-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            foreach (var argument in new[] { device, "--data", data, "--fresh" }.Concat(options))
                start.ArgumentList.Add(argument);
            using var process = Process.Start(start);
            process.StandardInput.Write(actions);
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            if (Directory.Exists(data))
                Directory.Delete(data, true);
            return output;
        }
    }
}
