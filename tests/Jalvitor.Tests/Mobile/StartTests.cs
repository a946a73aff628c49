using System;
using System.Diagnostics;
using System.IO;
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
            var program = Path.Combine(AppContext.BaseDirectory, "Jalvitor.Udb.Mobile.iOS.dll");
            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            start.ArgumentList.Add(program);

            using var process = Process.Start(start);
            var output = process.StandardOutput.ReadToEndAsync();
            var errors = process.StandardError.ReadToEndAsync();
            await process.StandardInput.WriteLineAsync("screen");
            await process.StandardInput.WriteLineAsync("quit");
            process.StandardInput.Close();

            await Task.WhenAny(process.WaitForExitAsync(), Task.Delay(TimeSpan.FromSeconds(60)));
            if (!process.HasExited)
            {
                process.Kill(true);
            }
            var screen = await output;

            Assert.True(process.HasExited, "the program did not quit: " + screen + await errors);
            Assert.Equal(0, process.ExitCode);
            Assert.StartsWith("=== LoginPage in AppShell", screen);
            Assert.Contains("[input_user_id] Entry", screen);
            Assert.Contains("[input_password] Entry", screen);
            Assert.Contains("[LoginButtonAutomationId] Button", screen);
        }
    }
}
