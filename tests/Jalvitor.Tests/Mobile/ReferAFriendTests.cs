/*
 * Drives the app program against BackendStandIn with a scripted run of taps and waits after
 * signing in, then checks the screen dumps it returns: the last refer-a-friend dump still shows
 * its close button, no step failed to find a target, no alert appears from the page's first dump
 * on, and the final dump is the home page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's refer-a-friend row opens the refer-a-friend page over the menu; its share sends
    /// the referral page and its close goes back to where the menu was opened.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ReferAFriendTests
    {
        [Fact]
        public async Task The_menu_row_opens_the_refer_a_friend_page_which_shares_and_closes()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Refer Friends", "tap Refer Friends to Example Bank, Earn Rewards",
                    "until ReferAFriendPage", "tap ReferAFriendShareButton", "wait 1000", "tap ReferAFriendDisclosuresButton", "wait 1000", "screen", "tap CloseButtonAutomationId", "until HomePage", "wait 500", "screen", "quit"
                }));
                // Each dump begins with a "=== " marker followed by the page name, so splitting
                // yields one part per dump, plus whatever text comes before the first marker.
                var parts = screens.Split("=== ");

                var shared = parts.Last(p => p.StartsWith("ReferAFriendPage", StringComparison.Ordinal));
                Assert.Contains("[CloseButtonAutomationId] Button", shared);
                Assert.DoesNotContain("nothing to tap", screens);
                Assert.DoesNotContain("ALERT", screens.Substring(screens.IndexOf("=== ReferAFriendPage", StringComparison.Ordinal)));
                Assert.StartsWith("HomePage", parts.Last());
            });
        }
    }
}
