/*
 * Runs the program against the test back end as a fresh device per test, with its biometric set by
 * environment variable, and reads the sign-in preferences screen from the printed dumps. Turning
 * the switch on must pair a device at the back end and survive leaving and reopening the screen;
 * with no biometric, the switch stays off, PIN stays chosen and no device is paired. A last test
 * calls FingerPrintService in process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The settings list's sign-in preferences row opens the sign-in choices, the PIN and the device's biometric
    /// with its switch: turned on, the device's biometric check passes and the device is paired on the back end,
    /// and the choice is kept (the screen opened again shows it); a device without biometrics is refused and
    /// keeps the PIN.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class SignInPreferencesTests
    {
        /// <summary>
        /// Shared script from the home screen to the sign-in preferences screen; each test appends
        /// its own steps.
        /// </summary>
        static readonly string[] OpenSignInPreferences =
        {
            "tap LeftIconHamburgerAutomationId", "until Settings", "tap Settings", "until SettingsLandingPage",
            "tap SignInPreferences", "until TouchSwitch"
        };

        /// <summary>
        /// A device of its own (a fresh store of preferences, where the sign-in choice is kept), with the
        /// biometric given.
        /// </summary>
        static Dictionary<string, string> NewDevice(string biometry) => new Dictionary<string, string>
        {
            ["XDG_DATA_HOME"] = System.IO.Directory.CreateTempSubdirectory("device").FullName,
            ["IOS_STANDIN_BIOMETRY"] = biometry
        };

        [Fact]
        public async Task Touch_ID_turned_on_pairs_the_device_and_is_kept()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Waits until the TouchChosen box is checked, goes back and reopens the screen, so
                // the last dump shows the choice as kept.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, NewDevice("TouchId"),
                    StartTests.SignedInThen(backend, OpenSignInPreferences.Concat(new[]
                    {
                        "tap TouchSwitch", "until [TouchChosen] CheckBox \"checked\"", "back", "until SettingsLandingPage",
                        "tap SignInPreferences", "until SignInPreferencesPage", "wait 500", "screen", "quit"
                    })));
                // The last dump is the reopened screen.
                var reopened = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));

                Assert.StartsWith("=== SignInPreferencesPage", reopened);
                Assert.Contains("[TouchSwitch] Switch \"on\"", reopened);
                Assert.Contains("[PinChosen] CheckBox \"unchecked\" (disabled)", reopened);
                // The devices list must hold one 36-character id of uppercase hex digits and
                // dashes, so one device was paired.
                Assert.Matches("\\[\"[0-9A-F-]{36}\"\\]", await http.GetStringAsync("api/stepup/2fa/devices"));
            });
        }

        [Fact]
        public async Task A_device_without_biometrics_is_refused_and_keeps_the_PIN()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // With no biometric, the switch raises an alert; "back" closes it before the
                // screen is dumped.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, NewDevice("None"), StartTests.SignedInThen(backend, OpenSignInPreferences.Concat(new[]
                {
                    "tap TouchSwitch", "until ALERT", "back", "wait 500", "screen", "quit"
                })));
                var after = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));

                Assert.StartsWith("=== SignInPreferencesPage", after);
                Assert.Contains("[TouchSwitch] Switch \"off\"", after);
                Assert.Contains("[PinChosen] CheckBox \"checked\" (disabled)", after);
                // An empty JSON array: no device was paired.
                Assert.Equal("[]", await http.GetStringAsync("api/stepup/2fa/devices"));
            });
        }

        [Fact]
        public void The_fingerprint_is_offered_on_a_device_with_Touch_ID()
        {
            var service = new Jalvitor.Udb.Mobile.Services.General.FingerPrintService();
            // Set only around InitFingerprint and cleared in finally, so it does not leak into
            // other tests in this process even if the call throws.
            Environment.SetEnvironmentVariable("IOS_STANDIN_BIOMETRY", "TouchId");
            try
            {
                service.InitFingerprint();
            }
            finally
            {
                Environment.SetEnvironmentVariable("IOS_STANDIN_BIOMETRY", null);
            }

            // Checked after the variable is cleared, so it rests on what InitFingerprint saw.
            Assert.True(service.IsFingerprintAvailable());
        }
    }
}
