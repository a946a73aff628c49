/*
 * Signs in through the program's input script, opens Settings from the menu and checks that the
 * final screen dump is the settings list with its sign-in preferences and security questions rows.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Settings row opens the settings list, one row a settings screen.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class SettingsTests
    {
        [Fact]
        public async Task The_menu_opens_the_settings_list()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Settings", "tap Settings", "until SettingsLandingPage", "wait 500", "screen", "quit"
                }));
                // From the last "=== " header onward: the dump printed by "screen".
                var settings = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));

                Assert.StartsWith("=== SettingsLandingPage", settings);
                Assert.Contains("[SignInPreferences] Button", settings);
                Assert.Contains("[SecurityQuestions] Button", settings);
            });
        }
    }
}
