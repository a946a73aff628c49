using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The start: the program (Main in the iOS project) run as a process on the stand-in device,
    /// with "screen" and "quit" on its input, shows the login page with its sign-in fields first.
    /// </summary>
    public sealed class StartTests
    {
        [Fact]
        public async Task Program_started_through_main_shows_the_login_page_with_its_sign_in_fields()
        {
            var (exited, exitCode, screen) = await RunProgramAsync(null, "screen", "quit");

            Assert.True(exited, "the program did not quit: " + screen);
            Assert.Equal(0, exitCode);
            Assert.StartsWith("=== LoginPage in AppShell", screen);
            Assert.Contains("[input_user_id] Entry", screen);
            Assert.Contains("[input_password] Entry", screen);
            Assert.Contains("[LoginButtonAutomationId] Button", screen);
        }

        /// <summary>
        /// The sign-in against the back-end stand-in (stubs/UdbBackend, started on a port of its own):
        /// a wrong password is refused and the page says so; the right one typed then (a second try on
        /// the same page) is not refused, the one-time-code page the challenge asks for is shown, and
        /// the code issued leads home, whose tiles show the signed-in user's accounts, bank and brokerage.
        /// </summary>
        [Fact]
        public async Task Sign_in_is_refused_for_a_wrong_password_and_a_second_try_with_the_right_one_goes_through_the_code_page_home()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var refusedFirst = new[] { "type input_user_id jdoe", "type input_password WrongOne1", "tap LoginButtonAutomationId", "until " + Jalvitor.Udb.Mobile.ViewModels.LoginViewModel.RefusedMessage };
                var (_, _, screens) = await RunProgramAsync(address, refusedFirst.Concat(SignInWithCode(backend)));
                var parts = screens.Split("=== ");
                var refused = parts.First(p => p.Contains(Jalvitor.Udb.Mobile.ViewModels.LoginViewModel.RefusedMessage));
                var codePage = parts.First(p => p.StartsWith("OTPPage", StringComparison.Ordinal));

                Assert.StartsWith("LoginPage in AppShell", refused);
                Assert.Contains("[input_user_id] Entry \"jdoe\"", refused);
                Assert.Contains("[#2] Entry", codePage);
                Assert.StartsWith("HomePage in AppShell", parts.Last());
                Assert.Contains("Label \"Everyday Checking\"", parts.Last());
                Assert.Contains("Label \"Self-Directed Trading\"", parts.Last());
            });
        }

        /// <summary>
        /// jdoe's sign-in with the code the stand-in issued, up to home.
        /// </summary>
        internal static IEnumerable<string> SignInWithCode(Process backend) => SignInWithCode(backend, "jdoe", "Passw0rd!", "Everyday Checking");

        /// <summary>
        /// The user's password, then the code the stand-in issued (read from its output once the code
        /// page asked for it) typed into the code entry, the code page's alert closed and the code
        /// submitted, until home shows the text given.
        /// </summary>
        internal static IEnumerable<string> SignInWithCode(Process backend, string user, string password, string homeText)
        {
            foreach (var line in new[] { "type input_user_id " + user, "type input_password " + password, "tap LoginButtonAutomationId", "until ALERT \"\"" })
                yield return line;
            var issued = "OTP for " + user + ": ";
            string output;
            while (!(output = backend.StandardOutput.ReadLine()).StartsWith(issued, StringComparison.Ordinal)) { }
            foreach (var line in new[] { "back", "type #2 " + output.Substring(issued.Length), "tap #3", "until " + homeText, "screen", "quit" })
                yield return line;
        }

        /// <summary>
        /// The sign-in up to the home screen (not printed), then the lines given.
        /// </summary>
        internal static IEnumerable<string> SignedInThen(Process backend, IEnumerable<string> lines) =>
            SignInWithCode(backend).TakeWhile(line => line != "screen").Concat(lines);

        /// <summary>
        /// Runs the program with the given lines on its input (and the back end's address when one is
        /// given); a program still running after 60 s is killed. Returns what it printed, errors after.
        /// A line "until <text>" is not sent: the input waits (up to 60 s) until the program has printed the text
        /// on the screen where the previous "until" found its text or a later one.
        /// </summary>
        internal static Task<(bool Exited, int ExitCode, string Output)> RunProgramAsync(string backendAddress, params IEnumerable<string> input)
            => RunProgramAsync(backendAddress, null, input);

        /// <summary>
        /// The same, with the stand-in device's settings in the program's environment (IOS_STANDIN_BIOMETRY).
        /// </summary>
        internal static async Task<(bool Exited, int ExitCode, string Output)> RunProgramAsync(string backendAddress, IDictionary<string, string> environment, IEnumerable<string> input)
        {
            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Jalvitor.Udb.Mobile.iOS.dll"));
            if (backendAddress != null)
                start.Environment["UDB_BACKEND_ADDRESS"] = backendAddress;
            foreach (var setting in environment ?? new Dictionary<string, string>())
                start.Environment[setting.Key] = setting.Value;

            using var process = Process.Start(start);
            var output = new System.Text.StringBuilder();
            process.OutputDataReceived += (_, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            var errors = process.StandardError.ReadToEndAsync();
            var seen = 0;
            foreach (var line in input)
                if (line.StartsWith("until ", StringComparison.Ordinal))
                {
                    var text = line.Substring("until ".Length);
                    for (var i = 0; i < 600; i++)
                    {
                        var printed = Printed(output);
                        var at = printed.IndexOf(text, seen, StringComparison.Ordinal);
                        if (at >= 0) { seen = Math.Max(0, printed.LastIndexOf("=== ", at, StringComparison.Ordinal)); break; }
                        await Task.Delay(100);
                    }
                }
                else
                    try { await process.StandardInput.WriteLineAsync(line); }
                    catch (IOException) { break; }
            try { process.StandardInput.Close(); }
            catch (IOException) { }

            await Task.WhenAny(process.WaitForExitAsync(), Task.Delay(TimeSpan.FromSeconds(60)));
            var exited = process.HasExited;
            if (!exited)
                process.Kill(true);
            await process.WaitForExitAsync();
            return (exited, exited ? process.ExitCode : -1, Printed(output) + await errors);
        }

        private static string Printed(System.Text.StringBuilder output)
        {
            lock (output)
                return output.ToString();
        }
    }
}
