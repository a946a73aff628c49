using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>An account's beneficiaries, opened from its settings.</summary>
    [Collection("Xamarin.Forms device")]
    public sealed class BeneficiariesTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: signed in, a bank account's details open its settings, whose add-beneficiary
        /// button opens the beneficiaries screen for the account, ready to add them.
        /// </summary>
        [Fact]
        public async Task The_settings_add_beneficiary_button_opens_the_beneficiaries_screen()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel] Label \"Everyday Checking\"",
                    "tap AddBeneficiaryButton", "until BeneficiariesPage", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.StartsWith("BeneficiariesPage", parts.Last());
            });
        }
    }
}
