using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Accounts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Accounts;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The rename screen, as its page binds it from the container: it shows the stored account's nickname,
    /// saves a valid new one through the account service once the user confirms, and refuses one with
    /// special characters before anything is sent.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class UpdateAccountNicknameTests : HeadlessDeviceTests
    {
        /// <summary>
        /// The app's navigation, with the user answering yes to its confirmation (the text store ships
        /// empty, so the confirmation's buttons have no text to show on the device).
        /// </summary>
        public class Confirming : System.Reflection.DispatchProxy
        {
            public INavigationService Navigation { get; set; }

            protected override object Invoke(System.Reflection.MethodInfo method, object[] args)
                => method.Name == nameof(INavigationService.DisplayAlert) && method.ReturnType == typeof(System.Threading.Tasks.Task<bool>)
                    ? System.Threading.Tasks.Task.FromResult(true)
                    : method.Invoke(Navigation, args);
        }

        [Fact]
        public async System.Threading.Tasks.Task A_valid_nickname_is_saved_through_the_account_service_and_kept_for_the_account()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                var confirming = System.Reflection.DispatchProxy.Create<INavigationService, Confirming>();
                ((Confirming)(object)confirming).Navigation = navigation;
                container.RegisterSingleton(() => confirming);
                ViewModelLocator.Initialize(container);
                var storage = container.Resolve<ILocalStorageManager>();
                var key = container.Resolve<ILocalStorageKeyHandler>().BankAccount;
                storage.SetValue(key, new BankAccount { Id = 2, AccountNumber = "2000000002", Nickname = "High Yield Savings", AccountType = "SAV", AccountTypeInternal = new AccountTypeForInternals() });
                var viewModel = Assert.IsType<UpdateAccountNicknameViewModel>(new UpdateAccountNicknamePage().BindingContext);
                viewModel.ApplyQueryAttributes(new Dictionary<string, string>());

                viewModel.Nickname = "Rainy Day Fund";
                viewModel.ManageCommand.Execute(null);

                BankAccount renamed = null;
                for (var i = 0; i < 50 && renamed?.Nickname != "Rainy Day Fund"; i++)
                {
                    await System.Threading.Tasks.Task.Delay(100);
                    renamed = (await container.Resolve<IAccountApiHandler>().GetBankAccounts(true)).Internal.Single(a => a.Id == 2);
                }
                Assert.Equal("Rainy Day Fund", renamed.Nickname);
                for (var i = 0; i < 50 && storage.GetValue<BankAccount>(key)?.Nickname != "Rainy Day Fund"; i++)
                    await System.Threading.Tasks.Task.Delay(100);
                Assert.Equal("Rainy Day Fund", storage.GetValue<BankAccount>(key).Nickname);
            });
        }

        [Fact]
        public void A_nickname_with_special_characters_is_refused_and_nothing_is_sent()
        {
            var container = AppContainer.Create();
            var accounts = Recorder.Of<IAccountApiHandler>();
            var transfers = Recorder.Of<ITransferApiHandler>();
            var toasts = Recorder.Of<IToastService>();
            container.RegisterSingleton(() => accounts);
            container.RegisterSingleton(() => transfers);
            container.RegisterSingleton(() => toasts);
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            container.RegisterSingleton(() => Recorder.Of<ITransactionsApiHandler>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Client.Services.IUdbManagerService>());
            ViewModelLocator.Initialize(container);
            var storage = container.Resolve<ILocalStorageManager>();
            storage.SetValue(container.Resolve<ILocalStorageKeyHandler>().BankAccount, new BankAccount { Id = 2, AccountNumber = "2000000002", Nickname = "High Yield Savings", AccountTypeInternal = new AccountTypeForInternals() });
            Application.Current = new Application { MainPage = new ContentPage() };
            ((NavigationService)container.Resolve<INavigationService>()).Init();
            var viewModel = Assert.IsType<UpdateAccountNicknameViewModel>(new UpdateAccountNicknamePage().BindingContext);

            viewModel.ApplyQueryAttributes(new Dictionary<string, string>());
            Assert.Equal("High Yield Savings", viewModel.Nickname);
            viewModel.Nickname = "Rainy $ Fund";
            viewModel.ManageCommand.Execute(null);

            Assert.Contains(Recorder.CallsOf(toasts), c => c.Name == nameof(IToastService.SendToast));
            Assert.Empty(Recorder.CallsOf(accounts));
            Assert.Empty(Recorder.CallsOf(transfers));
        }
    }
}
