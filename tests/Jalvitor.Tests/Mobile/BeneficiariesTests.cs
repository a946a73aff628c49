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
        /// From the start: signed in, a bank account's settings open the beneficiaries screen with its
        /// slots; a share with no name is refused, a named one is saved on the back end, and the account's
        /// settings opened again (signed in anew) list the beneficiary saved.
        /// </summary>
        [Fact]
        public async Task The_beneficiaries_screen_refuses_an_unnamed_beneficiary_and_saves_a_named_one_which_the_settings_then_list()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, saving) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until AccountSettingsNicknameLabel] Label \"Everyday Checking\"",
                    "tap AddBeneficiaryButton", "until BeneficiaryNameEntry", "type BeneficiaryShareEntry 100", "tap BeneficiariesSaveButton", "until ALERT", "wait 500", "screen",
                    "back", "type BeneficiaryNameEntry Jane Roe", "tap BeneficiariesSaveButton", "until ToastDialog", "quit"
                }));
                var (_, _, settings) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until Jane Roe", "wait 500", "screen", "quit"
                }));
                var parts = saving.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("BeneficiariesPage", StringComparison.Ordinal) && p.Contains("[BeneficiaryShareEntry] Entry \"100\"") && p.Contains("ALERT"));
                Assert.StartsWith("ToastDialog", parts.Last());
                var listed = settings.Split("=== ").Last();
                Assert.StartsWith("AccountSettingsPage", listed);
                Assert.Contains("Label \"Jane Roe\"", listed);
            });
        }
    }
}
