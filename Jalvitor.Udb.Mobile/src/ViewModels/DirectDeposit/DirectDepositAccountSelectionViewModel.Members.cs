using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.DirectDeposit;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class DirectDepositAccountSelectionViewModel
    {
        /// <summary>The route the income source's details open the account selection under.</summary>
        public const string Route = IncomeSourceDetailsKnownPathViewModel.AccountSelectionRoute;

        /// <summary>The title the completion's analytics event names for the deposit type page picked: the text store's entry of that page.</summary>
        private string GetPendoTitle(int selectedPage) => _resourceManager.GetText(nameof(GetPendoTitle) + selectedPage);
    }

    /// <summary>
    /// The split deposit's review, once the target switch is sent: the switch as the back end
    /// answered it (the handler's current one), its name and each account with its share, masked
    /// as the request details show them.
    /// </summary>
    public sealed class DirectDepositSwitchReviewViewModel : BaseViewModel
    {
        public DirectDepositSwitchReviewViewModel(Core.Interfaces.Helpers.Api.IDirectDepositServiceApiHandler directDepositServiceApiHandler)
        {
            var sent = directDepositServiceApiHandler.GetSwitchDetails();
            Name = sent?.Name;
            DepositAccounts = sent?.DepositAccounts;
            DepositAccounts?.ForEach(account => account.MaskAccountName());
        }

        public string Name { get; }
        public List<Jalvitor.Udb.Mobile.Models.DirectDeposit.DepositAccountInformation> DepositAccounts { get; }
    }

    /// <summary>The direct deposit set up: a plain screen handed the income source's details (no file gives its content).</summary>
    public sealed class SetUpCompleteViewModel : BaseViewModel, Xamarin.Forms.IQueryAttributable
    {
        public object AccountDetails { get; private set; }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(nameof(AccountDetails), out var details))
                AccountDetails = details;
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>A property of an answer read by its name (any case), as the answer's type holds it.</summary>
    public static class PropertyValueExtensions
    {
        public static dynamic GetPropertyValue(this object source, string name)
            => source?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.GetValue(source);
    }

    /// <summary>The app's analytics of a flow's step: the event recorded with the screen, title, account and values it names.</summary>
    public sealed class AppHelper
    {
        public static AppHelper CurrentInstance { get; } = new AppHelper();

        public void ShowRampSDK(string screen, string eventName, string title, string accountNumber, params string[] values)
            => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(eventName, new Dictionary<string, string>
            {
                [nameof(screen)] = screen,
                [nameof(title)] = title,
                [nameof(accountNumber)] = accountNumber,
                [nameof(values)] = string.Join(",", values)
            });
    }
}

namespace Jalvitor.Udb.Mobile
{
    /// <summary>The screen's actions: an update of bound values run on the main thread.</summary>
    public static class API
    {
        public static ScreenActions Screen { get; } = new ScreenActions();

        public sealed class ScreenActions
        {
            public void ExecuteAction(Action action) => Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(action);
        }
    }
}

namespace Jalvitor.Udb.Mobile.Helpers
{
    /// <summary>
    /// The direct deposit's type on the target switch, from the deposit type the flow kept: an
    /// amount is exact, and one share alone is the income source's single amount.
    /// </summary>
    public static class UtilityHelpers
    {
        public static void GetDdType(CreateTargetSwitch targetSwitch, ILocalStorageKeyHandler localStorageKeyHandler)
        {
            targetSwitch.SwitchDetails.IsAmountExact = localStorageKeyHandler.TypeSelected == nameof(DepositTypeEnums.Amount);
            targetSwitch.SwitchDetails.IncomeSourceSingleSwitchAmount = targetSwitch.SwitchDetails.Switches?.Length == 1;
        }
    }
}
