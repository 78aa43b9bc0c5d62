using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using Xunit;

namespace DradaDor.Tests
{
    /// <summary>
    /// The servers of the SCA jobs: the Backend in a process of its own on a free port, and a copy
    /// of the Device whose configuration points at it (as the README says for another port).
    /// </summary>
    public sealed class ScaServers : IDisposable
    {
        private readonly Process _backend;
        private readonly string _root = Path.Combine(Path.GetTempPath(), "dradador-sca-" + Guid.NewGuid().ToString("N"));

        public string Url { get; }

        public string DeviceDll { get; }

        public HttpClient Http { get; } = new HttpClient();

        public ScaServers()
        {
            var repository = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(repository, "DradaDor.sln")))
                repository = Path.GetDirectoryName(repository);
            var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = $"http://127.0.0.1:{port}";

            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var argument in new[] { Path.Combine(repository, "stubs", "Backend", "bin", configuration, "net10.0", "Backend.dll"), "--urls", Url })
                start.ArgumentList.Add(argument);
            _backend = Process.Start(start);
            _backend.OutputDataReceived += (_, _) => { };
            _backend.ErrorDataReceived += (_, _) => { };
            _backend.BeginOutputReadLine();
            _backend.BeginErrorReadLine();

            // The Device as built, its assets naming this port; the rest is linked, not copied.
            var built = Path.Combine(repository, "stubs", "Device", "bin", configuration, "net10.0");
            var device = Path.Combine(_root, "device");
            Directory.CreateDirectory(Path.Combine(device, "Assets"));
            foreach (var asset in Directory.GetFiles(Path.Combine(built, "Assets")))
                File.WriteAllText(Path.Combine(device, "Assets", Path.GetFileName(asset)), File.ReadAllText(asset).Replace("5080", port.ToString()));
            foreach (var entry in Directory.GetFileSystemEntries(built).Where(e => Path.GetFileName(e) != "Assets"))
            {
                var target = Path.Combine(device, Path.GetFileName(entry));
                if (Directory.Exists(entry))
                    Directory.CreateSymbolicLink(target, entry);
                else if (entry.EndsWith("Device.dll") || entry.EndsWith("DradaDor.Droid.dll") || entry.EndsWith(".json"))
                    File.Copy(entry, target);
                else
                    File.CreateSymbolicLink(target, entry);
            }
            DeviceDll = Path.Combine(device, "Device.dll");

            for (var i = 0; i < 150; i++)
            {
                try
                {
                    Http.GetStringAsync(Url + "/outbox").Wait();
                    return;
                }
                catch (AggregateException)
                {
                    Thread.Sleep(200);
                }
            }
            throw new InvalidOperationException("The Backend did not start at " + Url);
        }

        public JsonNode Get(string path) => JsonNode.Parse(Http.GetStringAsync(Url + path).Result);

        public JsonNode Post(string path, string json) => JsonNode.Parse(Http.PostAsync(Url + path, new StringContent(json, Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);

        public void Dispose()
        {
            _backend.Kill(true);
            _backend.Dispose();
            Directory.Delete(_root, true);
        }
    }

    /// <summary>A Device run (own process) played as a user plays it: each action waits for what the screen should then show.</summary>
    public sealed class ScaDevice : IDisposable
    {
        private readonly Process _process;
        private readonly StringBuilder _output = new StringBuilder();

        public ScaDevice(ScaServers servers, string data, params string[] options)
        {
            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            foreach (var argument in new[] { servers.DeviceDll, "--data", data }.Concat(options))
                start.ArgumentList.Add(argument);
            _process = Process.Start(start);
            _process.OutputDataReceived += (_, e) => { lock (_output) _output.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
        }

        public string Output { get { lock (_output) return _output.ToString(); } }

        /// <summary>
        /// Plays an action, then waits until the screen shows the text; the screen is looked at
        /// again while the app goes on (network replies, timers).
        /// </summary>
        public string Do(string action, string shows = "\n== ", int seconds = 60)
        {
            var mark = Output.Length;
            if (action != null)
                _process.StandardInput.WriteLine(action);
            var look = DateTime.UtcNow.AddSeconds(3);
            for (var deadline = DateTime.UtcNow.AddSeconds(seconds); DateTime.UtcNow < deadline; Thread.Sleep(200))
            {
                var seen = Output.Substring(mark);
                if (seen.Contains(shows))
                    return seen;
                if (DateTime.UtcNow > look)
                {
                    _process.StandardInput.WriteLine("screen");
                    look = DateTime.UtcNow.AddSeconds(3);
                }
            }
            throw new Xunit.Sdk.XunitException($"'{action}' never showed '{shows}':\n{Output.Substring(Math.Max(0, Output.Length - 4000))}");
        }

        /// <summary>Taps a PIN on the PIN screen's keypad (1-9 then 0).</summary>
        public string Pin(string pin, string shows = "\n== ")
        {
            foreach (var digit in pin.Take(pin.Length - 1))
                Do($"tap digitsRecyclerView#{(digit == '0' ? 10 : digit - '1')}");
            return Do($"tap digitsRecyclerView#{(pin[^1] == '0' ? 10 : pin[^1] - '1')}", shows);
        }

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                _process.StandardInput.WriteLine("quit");
                if (!_process.WaitForExit(10000))
                    _process.Kill(true);
            }
            _process.Dispose();
        }
    }

    /// <summary>
    /// Jobs 33-36 and 5 (Peru turns SCA on), as a user plays them on the Device against the Backend:
    /// the app's screens, facade and SCA wrapper over the SDK's bindings, with the SDK stand-in and
    /// the SCA server behind them. Each job is a class of its own, with its own servers, so the
    /// jobs run side by side.
    /// </summary>
    public abstract class ScaJobsTests : IClassFixture<ScaServers>, IDisposable
    {
        protected const string User = "anna.martin@example.com";
        protected readonly ScaServers _servers;
        protected readonly string _data = Path.Combine(Path.GetTempPath(), "dradador-sca-data-" + Guid.NewGuid().ToString("N"));

        protected ScaJobsTests(ScaServers servers)
        {
            _servers = servers;
        }

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        // Job 33 up to the biometrics offer: a fresh Peru install logs in and sets its PIN.
        protected ScaDevice Enrol(params string[] options)
        {
            var device = new ScaDevice(_servers, _data, options.Append("--fresh").ToArray());
            device.Do(null, "== CountryProviderActivity");
            device.Do("tap countrySelectionButton", "== CountrySelectionActivity");
            device.Do("tap countryListView#1", "== IntroductivePageActivity");
            device.Do("tap introductivePageActivity_login_button", "browser tab opened");
            device.Do($"browse submit email={User} password=Benefit-2026", "== BiometricsRegistrationActivity");
            device.Do("tap action_fragment_main_button", "\"Choose your PIN\"");
            device.Pin("1234", "\"Confirm your PIN\"");
            Assert.Contains("The PINs do not match.", device.Pin("1235"));
            device.Pin("1234", "\"Confirm your PIN\"");
            device.Pin("1234", "\n== Biometrics");
            return device;
        }

        // A restart of the enrolled app, unlocked with the PIN (job 5's path without biometrics).
        protected ScaDevice Restart(string pin, params string[] options)
        {
            var device = new ScaDevice(_servers, _data, options);
            device.Do(null, "\"Enter your PIN\"");
            device.Pin(pin, "== MainActivity");
            return device;
        }

        protected JsonObject EnrolledDevice() =>
            _servers.Get("/sca/devices?user=" + User).AsArray().Select(d => d.AsObject()).Where(d => (string)d["status"] == "active")
                .OrderBy(d => (DateTime)d["activated"]).Last();

        protected string Request(string merchant, string amount) =>
            (string)_servers.Post("/sca/requests", $"{{\"username\":\"{User}\",\"amount\":\"{amount}\",\"currency\":\"PEN\",\"merchant\":\"{merchant}\"}}")["device_action"];

        protected string Status(string action) =>
            (string)_servers.Get("/sca/requests/" + action.Split("RequestID=\"")[1].Split('"')[0])["status"];

    }

    public class ScaEnrolmentJob : ScaJobsTests
    {
        public ScaEnrolmentJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job33_EnrolsThePinAndTheDevicesFingerprint()
        {
            using (var device = Enrol("--biometric"))
            {
                device.Do(null, "\"Activate\"");
                device.Do("tap action_fragment_main_button", "biometric prompt");
                device.Do("biometric succeed", "Your fingerprint is registered.");
                Assert.Contains("Your PIN and biometrics are set up.", device.Do("tap neutral", "== BiometricsAllSetActivity"));
                device.Do("tap NavigationButton", "== MainActivity");
            }

            var factors = EnrolledDevice()["factors"];
            Assert.Equal(new[] { "VALID", "VALID", "VALID" }, new[] { "PIN_SRP", "DEVICE_ONLY", "FACE_DEVICE" }.Select(f => (string)factors[f]));
        }
    }

    public class ScaPendingRequestJob : ScaJobsTests
    {
        public ScaPendingRequestJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job34_ApprovesAPushedRequestWithThePinAndRejectsAnother()
        {
            Enrol().Dispose();
            using var device = Restart("1234");
            var approved = Request("Lima Books", "25.90");
            var rejected = Request("Cafe", "12.50");
            device.Do(approved, "\"See request\"");
            device.Do(rejected, "\"See request\"");
            device.Do("tap bottom_sheet_pending_transaction_accept_button", "== PendingRequestListActivity");
            Assert.Contains("\"Lima Books\"", device.Do("tap Payment_PendingRequestList_Details_RecyclerView#1", "== PendingRequestDetailsActivity"));
            device.Do("tap ValidateButton", "\"Enter your PIN\"");
            device.Pin("1234", "\"Request validated\"");
            Assert.Equal("approved", Status(approved));

            if (device.Do("tap ToolbarCloseButton", "Activity\n").Contains("== RateAndFeedbackActivity"))
                device.Do("tap close_button", "== MainActivity");
            device.Do(rejected, "\"See request\"");
            Assert.Contains("\"Cafe\"", device.Do("tap bottom_sheet_pending_transaction_accept_button", "== PendingRequestDetailsActivity"));
            device.Do("tap RejectButton", "\"Reject this request?\"");
            device.Do("tap action_fragment_secondary_button", "\"Request rejected\"");
            Assert.Equal("rejected", Status(rejected));
        }
    }

    public class ScaBlockedAppJob : ScaJobsTests
    {
        public ScaBlockedAppJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job35_WrongPinsBlockTheAppAndTheSmsCodeUnblocksIt()
        {
            Enrol().Dispose();
            using (var device = new ScaDevice(_servers, _data))
            {
                device.Do(null, "\"Enter your PIN\"");
                Assert.Contains("2 attempts left.", device.Pin("1111"));
                Assert.Contains("1 attempts left.", device.Pin("1111"));
                device.Pin("1111", "\"Your app is blocked\"");
                device.Do("tap action_fragment_main_button", "== IntroductivePageActivity");
                device.Do("tap introductivePageActivity_login_button", "browser tab opened");
                device.Do($"browse submit email={User} password=Benefit-2026", "== BiometricsUnBlockTheAppActivity");

                var sms = (string)_servers.Get("/outbox").AsArray().Last()["text"];
                var code = sms.Substring(sms.Length - 6);
                device.Do($"type userInput {code.Substring(0, 5)}{(code[5] == '9' ? '0' : (char)(code[5] + 1))}");
                device.Do("tap confirmOtp", "The unblock code is not valid.");
                device.Do("tap neutral");
                device.Do($"type userInput {code}");
                device.Do("tap confirmOtp", "\"Enter a PIN to unblock your account\"");
                device.Pin("5678", "\"Confirm your PIN to unblock");
                device.Pin("5678", "\"Your PIN is set up.\"");
            }

            Restart("5678").Dispose();
        }
    }

    public class ScaProfileJob : ScaJobsTests
    {
        public ScaProfileJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job36_ChangesThePinAndDeactivatesBiometricsFromTheProfile()
        {
            using var device = Enrol("--biometric");
            device.Do(null, "\"Activate\"");
            device.Do("tap action_fragment_main_button", "biometric prompt");
            device.Do("biometric succeed", "Your fingerprint is registered.");
            device.Do("tap neutral", "== BiometricsAllSetActivity");
            device.Do("tap NavigationButton", "== MainActivity");
            device.Do("tap navigation_item_account", "\"My profile\"");
            device.Do("tap cell_list#0 imageViewHolderClickablePart", "\"Change your security code\"");

            device.Do("tap user_profile_recyclerview#3", "\"Choose your PIN\"");
            device.Pin("2468", "\"Confirm your PIN\"");
            device.Pin("2468", "== UserProfileActivity");
            device.Do("tap user_profile_recyclerview#2", "\"Enter your PIN\"");
            device.Pin("2468", "\"Biometrics deactivated\"");
            Assert.Equal("BLOCKED", (string)EnrolledDevice()["factors"]["FACE_DEVICE"]);
            Assert.Contains("\"Activate biometric login\"", device.Do("tap NavigationButton", "== UserProfileActivity"));

            // The new PIN approves a request (no biometric left to offer).
            device.Do("back", "== MainActivity");
            var request = Request("Bakery", "15.00");
            device.Do(request, "\"See request\"");
            device.Do("tap bottom_sheet_pending_transaction_accept_button", "== PendingRequestDetailsActivity");
            device.Do("tap ValidateButton", "\"Enter your PIN\"");
            device.Pin("2468", "\"Request validated\"");
            Assert.Equal("approved", Status(request));
        }
    }

    public class ScaBiometricUnlockJob : ScaJobsTests
    {
        public ScaBiometricUnlockJob(ScaServers servers) : base(servers)
        {
        }

        [Fact]
        public void Job5_ALoggedInRestartUnlocksWithTheFingerprint()
        {
            using (var device = Enrol("--biometric"))
            {
                device.Do(null, "\"Activate\"");
                device.Do("tap action_fragment_main_button", "biometric prompt");
                device.Do("biometric succeed", "Your fingerprint is registered.");
            }

            using (var device = new ScaDevice(_servers, _data, "--biometric"))
            {
                Assert.Contains("== BiometricsRegistrationFingerprintActivity", device.Do(null, "biometric prompt"));
                // The login screen's task, cancelled once the home replaced it, shows no error on
                // the loaded home (whose print is whole once the next screen's begins).
                device.Do("biometric succeed", "\"Welcome back, Anna\"");
                device.Do("screen");
                Assert.DoesNotContain("AlertDialog", device.Output.Substring(device.Output.IndexOf("== MainActivity", StringComparison.Ordinal)));
            }

            // Cancelled, the prompt leaves the PIN as the way in.
            using (var device = new ScaDevice(_servers, _data, "--biometric"))
            {
                device.Do(null, "biometric prompt");
                device.Do("biometric cancel", "\"Use your security code instead\"");
                device.Do("tap security_code_button", "\"Enter your PIN\"");
                device.Pin("1234", "== MainActivity");
            }
        }
    }
}
