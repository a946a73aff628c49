using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.CheckDeposit;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The check deposit as the app's container and navigation service join its screens, signed in
    /// to the back end's stand-in: the capture screen lists the accounts, refuses an empty amount,
    /// hands the check (its sides as the device gave them) to the review, whose submit credits the
    /// account and opens the confirmation.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class CheckDepositTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: signed in, the menu's offers show the deposit offer, whose link
        /// ("/makedeposit") opens the capture screen with the accounts a check may go to and the
        /// session's limits; the account sheet's choice becomes the deposit's account, a valid amount
        /// is taken (kept in its plain form), and the front's capture, the camera allowed, is refused
        /// by the capture kit's licence check: the side stays to capture and the review stays put.
        /// </summary>
        [Fact]
        public async Task The_deposit_takes_its_account_and_amount_and_its_capture_is_refused_for_the_licence()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Offers For You", "tap Offers For You", "until Deposit a Check",
                    "tap Deposit a Check", "until MobileCheckDepositePage", "until [DepositAccountButton] Button \"Everyday Checking\"",
                    "tap DepositAccountButton", "until ALERT", "tap High Yield Savings", "type CheckAmountEntry 125.50",
                    "tap FrontCheckButton", "wait 1000", "tap ReviewDepositButton", "wait 1000", "screen", "quit"
                }));

                var last = screens.Split("=== ").Last();
                Assert.StartsWith("MobileCheckDepositePage", last);
                Assert.Contains("Label \"5000\"", last);
                Assert.Contains("[DepositAccountButton] Button \"High Yield Savings\"", last);
                Assert.Contains("[CheckAmountEntry] Entry \"125.5\"", last);
                Assert.Contains("MiSnap: the licence is not valid; no capture", last);
            });
        }

        [Fact]
        public async Task A_check_is_reviewed_and_deposited_and_an_empty_amount_or_one_over_the_limit_is_refused()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                container.RegisterSingleton<IMiSnapService, MiSnapService>();
                ViewModelLocator.Initialize(container);
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var capture = new MobileCheckDepositePage();
                navigation.BindViewModel(capture);
                var deposit = (MobileCheckDepositViewModel)capture.BindingContext;
                await deposit.LoadUpdatedAccountList();
                Assert.Equal("Everyday Checking", deposit.SelectedItem.Name);

                deposit.AmountTextCommand.Execute("");
                Assert.False(deposit.HasValidAmount);
                deposit.AmountTextCommand.Execute("5000.01");
                Assert.False(deposit.HasValidAmount);

                deposit.CheckAmount = "125.5";
                deposit.Front64ImageSource = Convert.ToBase64String(new byte[] { 1 });
                deposit.Back64ImageSource = Convert.ToBase64String(new byte[] { 2 });
                deposit.ReviewDepositCommand.Execute(null);
                await Until(() => shell.CurrentPage is CheckDepositReview);
                var review = (CheckDepositReviewViewModel)shell.CurrentPage.BindingContext;
                Assert.Equal("$125.5", review.Amounts);

                review.SubmitDepositCommand.Execute(null);
                await Until(() => shell.CurrentPage is CheckDepositInitiated);
                var initiated = (CheckDepositInitiatedViewModel)shell.CurrentPage.BindingContext;
                Assert.Equal("Everyday Checking", initiated.AccountNickname);
                Assert.Equal("$125.5", initiated.Amount);
                var accounts = await container.Resolve<IAccountApiHandler>().GetBankAccountsAsync(default, null);
                Assert.Equal(2625.50m, accounts.Internal.Single(a => a.Name == "Everyday Checking").AvailableBalance);
            });
        }

        /// <summary>
        /// On a device whose culture writes a comma, an amount typed with a dot is taken as typed, and
        /// the review it allowed with the check's sides is refused again once the amount is cleared.
        /// </summary>
        [Fact]
        public async Task A_dot_amount_is_taken_under_a_comma_culture_and_clearing_it_refuses_the_review()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                container.RegisterSingleton<IMiSnapService, MiSnapService>();
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new Shell { Items = { new ShellContent { Content = new ContentPage() } } } };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var capture = new MobileCheckDepositePage();
                navigation.BindViewModel(capture);
                var deposit = (MobileCheckDepositViewModel)capture.BindingContext;
                await deposit.LoadUpdatedAccountList();
                deposit.HasFrontImage = deposit.HasBackImage = true;

                var culture = CultureInfo.CurrentCulture;
                CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
                try { deposit.AmountTextCommand.Execute("125.50"); }
                finally { CultureInfo.CurrentCulture = culture; }
                Assert.Equal("125.5", deposit.CheckAmount);
                Assert.True(deposit.HasReviewButtonEnable);

                deposit.AmountTextCommand.Execute("");
                Assert.False(deposit.HasReviewButtonEnable);
            });
        }

        private static async Task Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }
    }
}
