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

        /// <summary>
        /// From the start, with Ada Lovelace (100%) on file: the settings' button opens her in the form (not blank
        /// slots); her share changed to 50 and Alan Turing added at 50 are saved, and the settings and the form
        /// opened again list both.
        /// </summary>
        [Fact]
        public async Task A_beneficiary_on_file_opens_in_the_form_and_a_change_to_her_with_one_added_is_saved()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, output) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Everyday Checking", "tap Everyday Checking", "until (Jane Doe)", "tap AccountSettingsButton", "until Label \"Ada Lovelace\"",
                    "tap AddBeneficiaryButton", "until BeneficiaryNameEntry", "wait 500", "type BeneficiaryShareEntry 50", "tap BeneficiariesAddButton",
                    "type #10 Alan Turing", "type #11 50", "tap BeneficiariesSaveButton", "until Label \"Alan Turing\"", "wait 500", "screen",
                    "tap AddBeneficiaryButton", "until BeneficiaryNameEntry", "wait 500", "screen", "quit"
                }));
                var parts = output.Split("=== ");

                var onFile = parts.First(p => p.StartsWith("BeneficiariesPage", StringComparison.Ordinal) && p.Contains("BeneficiaryNameEntry"));
                Assert.Contains("[BeneficiaryNameEntry] Entry \"Ada Lovelace\"", onFile);
                Assert.Contains("[BeneficiaryShareEntry] Entry \"100\"", onFile);
                Assert.Single(onFile.Split("BeneficiaryNameEntry]").Skip(1));
                var settings = parts.Last(p => p.StartsWith("AccountSettingsPage", StringComparison.Ordinal));
                Assert.Contains("Label \"Ada Lovelace\"", settings);
                Assert.Contains("Label \"Alan Turing\"", settings);
                var saved = parts.Last();
                Assert.StartsWith("BeneficiariesPage", saved);
                Assert.Equal(new[] { "Ada Lovelace", "50", "Alan Turing", "50" },
                    saved.Split('\n').Where(l => l.Contains("Entry \"")).Select(l => l.Split('"')[1]));
            }, seed => ((Newtonsoft.Json.Linq.JObject)seed.SelectToken("users[0].accounts[0]")).Add("beneficiaries", Newtonsoft.Json.Linq.JArray.Parse(
                "[{\"beneficiaryNumber\":1,\"bankAccountId\":1,\"name\":\"Ada Lovelace\",\"beneficiaryName\":\"Ada Lovelace\",\"percent\":100,\"beneficiaryRatioPercent\":100}]")));
        }
    }
}
