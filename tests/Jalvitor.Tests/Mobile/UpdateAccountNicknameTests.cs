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
    /// The rename screen, as its page binds it from the container: it shows the stored account's nickname and
    /// refuses a new one with special characters before anything is sent.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class UpdateAccountNicknameTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public UpdateAccountNicknameTests()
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
