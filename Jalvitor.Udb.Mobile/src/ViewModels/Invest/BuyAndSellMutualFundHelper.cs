using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The mutual fund form's checks: the amount at the fund's price, then the shares within the account
    /// (a buy's cost within the buying power, a sell's shares within those held).
    /// </summary>
    public static class BuyAndSellMutualFundHelper
    {
        public static bool ValidateTotalPriceAndMarket(BuyAndSellMutualFundViewModel form, decimal marketValue)
            => form.TotalPriceValue > 0 && marketValue > 0;

        public static bool ValidateNumberOfSharesAndAccount(BuyAndSellMutualFundViewModel form)
            => form.NumberofSharesValue > 0 && (form.IsBuyMutualFund
                ? form.TotalPriceValue <= form.BuyingPowerValue
                : (decimal)form.NumberofSharesValue <= (form.PositionDetail?.Shares ?? 0));
    }

    /// <summary>The brokerage's own site: its single sign-on opens it.</summary>
    public static class OrbisHelper
    {
        public static Task ExternalNavigation(IOrbisServiceApiHandler orbisServiceApiHandler, ILayoutManagerDetails layoutManagerDetails, IOrbisSSOHelper orbisSSOHelper, INavigationService navigationService = null)
        {
            orbisSSOHelper.GoToOrbis(null);
            return Task.CompletedTask;
        }
    }

    /// <summary>The keys the mutual fund form, its review and its confirmation hand their values on under.</summary>
    public static class ConstantsNavigation
    {
        public const string AssetName = nameof(AssetName);
        public const string OrderRequest = nameof(OrderRequest);
        public const string OriginalInvestmentAmount = nameof(OriginalInvestmentAmount);
        public const string FundMinimum = nameof(FundMinimum);
        public const string SellPrice = nameof(SellPrice);
        public const string TotalCost = nameof(TotalCost);
        public const string NumberOfShares = nameof(NumberOfShares);
        public const string EstimatedGain = nameof(EstimatedGain);
        public const string IsEquity = nameof(IsEquity);
        public const string OrderPreviewResponse = nameof(OrderPreviewResponse);
        public const string IsMutualFundBuyOrder = nameof(IsMutualFundBuyOrder);
        public const string IsMutualFundSellOrder = nameof(IsMutualFundSellOrder);
        public const string MutualFundOrder = nameof(MutualFundOrder);
        /// <summary>The review hands on one back button text; the confirmation reads it as its text and description.</summary>
        public const string BackButton = nameof(BackButton);
        public const string BackButtonText = BackButton;
        public const string BackButtonDescription = BackButton;
    }

    /// <summary>Where the form keeps the order it hands to the review (the device's preferences).</summary>
    public static class ConstantsSecurities
    {
        public const string OrderRequest = "MutualFundOrderRequest";
    }

    public static class ConstantsMessagingCenter
    {
        public const string TimeExpired = nameof(TimeExpired);
        public const string UpdateTime = nameof(UpdateTime);
    }

    public static class ConstantsViewModel
    {
        public static string UpdatedTimeEvent => Resources.AppResources.ResourceManager.GetString(nameof(UpdatedTimeEvent), Resources.AppResources.Culture);
    }

    public static class ConstantsGeneral
    {
        public const string EasternShortStandardTime = "ET";
    }

    public static class ErrorConstants
    {
        public const string RefreshFailed = nameof(RefreshFailed);
    }

    /// <summary>The back end's addresses the brokerage screens post to.</summary>
    public static class ApiConfiguration
    {
        public const string MutualFundOrderPreview = "api/mutualfunds/orders";
    }

    /// <summary>The text stores of the shared screens (read by entry name).</summary>
    public static class UdbCommon
    {
        public static class AppResources
        {
            public static Resources.TextStore BackNavigationBarViewModel => Resources.AppResources.BackNavigationBarViewModel;
        }
    }

    public static class ParserHelper
    {
        public static T Parse<T>(string json) => json == null ? default : JsonConvert.DeserializeObject<T>(json);
    }

    /// <summary>Sent when the nightly maintenance's time is up.</summary>
    public sealed class NightlyMaintenanceNotification
    {
    }

    /// <summary>A message that comes once its minute has passed: it runs its handler then.</summary>
    public sealed class MessageEvent
    {
        private readonly string _message;
        private readonly Func<object, Task> _timeExpired;

        public MessageEvent(string message, Func<object, Task> timeExpired)
        {
            _message = message;
            _timeExpired = timeExpired;
        }

        public void Start() => Device.StartTimer(TimeSpan.FromMinutes(1), () =>
        {
            _ = _timeExpired(_message);
            return false;
        });
    }
}

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>Named actions a screen registers and its commands run.</summary>
    public static class CommandManager
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Action<object>> Actions = new System.Collections.Concurrent.ConcurrentDictionary<string, Action<object>>();

        public static void RegisterAction(string name, Action<object> action) => Actions[name] = action;

        /// <summary>Runs a command's work through the app's command manager, which reports what it throws.</summary>
        public static Task ExecuteAsyncCommand(Func<object, Task> execute, object parameter)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ICommandManager>()
                .ExecuteAsyncTask(() => execute(parameter), nameof(ExecuteAsyncCommand));

        public static void ExecuteAction(string name, object parameter)
        {
            if (Actions.TryGetValue(name, out var action))
                action(parameter);
        }
    }

    public static class UdbGlobalConstants
    {
        public static class Actions
        {
            public static class RefreshCommand
            {
                public const string Text = nameof(RefreshCommand);
            }
        }
    }
}

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>A text store read by entry name (the app's text resources; null while they have none).</summary>
    public sealed class TextStore
    {
        public string GetResource(string key) => AppResources.ResourceManager.GetString(key, AppResources.Culture);
    }

    internal static partial class AppResources
    {
        internal static readonly TextStore BackNavigationBarViewModel = new TextStore();
        internal static readonly TextStore CommonErrors = new TextStore();
        /// <summary>The key of the form's price-above-zero text.</summary>
        internal const string BuyMutualFundPriceGreaterZeroText = nameof(BuyMutualFundPriceGreaterZeroText);
    }
}
