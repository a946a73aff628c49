using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Mobile.Pages.BorrowPayment;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Jalvitor.Udb.Mobile.Core.Validations;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Enums;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Money moved through the view models as the app's container makes them, at the back end's
    /// stand-in: the loan payment's review page pays the loan and opens the confirmation, the P2P
    /// review sends the money; each past the account's balance is refused and takes nothing.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MoveMoneyTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public MoveMoneyTests()
        {
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
            DependencyService.Register<ISystemResourcesProvider, AppStartTests.NoSystemResources>();
        }

        public void Dispose()
        {
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        [Fact]
        public async Task Submitting_pays_the_loan_from_the_account_and_confirms_only_a_payment_the_balance_covers()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var modals = Application.Current.MainPage.Navigation.ModalStack;

                await Submit(container, 5000m);
                await Task.Delay(500);
                Assert.Empty(modals);

                await Submit(container, 350m);
                for (var i = 0; i < 100 && modals.Count == 0; i++)
                    await Task.Delay(50);
                var confirmation = (BorrowPaymentConfirmPage)Assert.Single(modals);
                var accounts = await container.Resolve<IAccountApiHandler>().GetBankAccountsAsync(CancellationToken.None, null);
                Assert.Equal(2150m, accounts.Internal.Single(a => a.Id == 1).AvailableBalance);
                Assert.StartsWith("LN", ((BorrowPaymentConfirmViewModel)confirmation.BindingContext).DetailList.Single(d => d.Id == "Confirmation").Data);
            });
        }

        [Fact]
        public async Task Sending_a_P2P_transfer_takes_it_from_the_account_only_when_the_balance_covers_it()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                async Task<decimal> Send(decimal amount, decimal expected)
                {
                    var viewModel = container.Resolve<ReviewP2PTransferViewModel>();
                    viewModel.ApplyQueryAttributes(new Dictionary<string, string>
                    {
                        ["transfer"] = JsonConvert.SerializeObject(new P2PTransferInformation
                        {
                            Amount = amount, SendingAccountId = "1", Method = TransferMethod.Email, ActualRecipient = true, ExecutionDate = DateTime.Today,
                            FromAccount = new BankAccount { Nickname = "Everyday Checking", AccountMask = "****0001", AccountTypeInternal = new AccountTypeForInternals() },
                            Recipient = new Recipient { DisplayName = "Sam Lee", EmailAddress = "sam.lee@example.com" },
                            RecipientName = new ValidatableObject<string> { Value = "Sam Lee" }
                        })
                    });
                    viewModel.SendPaymentCommand.Execute(null);
                    decimal balance = 0;
                    for (var i = 0; i < 40 && (balance = (await container.Resolve<IAccountApiHandler>().GetBankAccountsAsync(CancellationToken.None, null)).Internal.Single(a => a.Id == 1).AvailableBalance) != expected; i++)
                        await Task.Delay(100);
                    return balance;
                }

                Assert.Equal(2500m, await Send(9000m, 2499m));
                Assert.Equal(2460m, await Send(40m, 2460m));
            });
        }

        /// <summary>
        /// The payment from checking to the seeded auto loan, kept as the make-payment step keeps it,
        /// submitted from its review page.
        /// </summary>
        private static async Task Submit(IAppContainer container, decimal amount)
        {
            var payment = new MakePaymentModel { TransferKeySource = "1000000001", TransferKeyDestination = "6000000601", SelectedAccountTypeSource = "DDA", SelectedAccountTypeDestination = AccountGroupConstant.Borrow, TransferDate = DateTime.Today, TransferAmount = amount, TypeTransfer = TransferTypeConstant.Normal };
            await container.Resolve<ILocalStorageManager>().SaveLocalStorage(container.Resolve<ILocalStorageKeyHandler>().MakePaymentModelKey, payment, true);
            var viewModel = (BorrowPaymentDetailViewModel)new BorrowPaymentDetailPage().BindingContext;
            viewModel.ApplyQueryAttributes(new Dictionary<string, string>
            {
                ["detailItems"] = "[{\"Id\":\"Confirmation\",\"DetailStyle\":\"ConfirmationNumber_Key\"}]",
                ["makePaymentModel"] = JsonConvert.SerializeObject(payment)
            });
            viewModel.SubmitCommand.Execute(null);
        }
    }
}
