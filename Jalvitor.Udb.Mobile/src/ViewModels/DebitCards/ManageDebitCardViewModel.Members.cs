using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.DebitCards;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The card screen's loads: the screen is filled from the selected card as it first appears (its
    /// subscription, <see cref="LoadCardInformationAction"/>, which the card helper calls after a
    /// change), and the account's cards are read again after a report and as it appears again.
    /// </summary>
    public sealed partial class ManageDebitCardViewModel
    {
        protected override void Subscribe()
        {
            LoadCardInformationAction = async () => await LoadDataAsync();
            // Coming back to the screen (a card ordered), the account's cards are read again, as the
            // payees and the scheduled transfers are on their return.
            if (IsInitializingFromAppearing)
                LoadCardInformationAction();
            else
                FromHandler(ReloadDataAsync);
        }

        protected override void UnSubscribe() => LoadCardInformationAction = null;

        private async Task LoadDataAsync()
        {
            GetSortedDebitCardsByStatus();
            FillDebitCardInfo();
            SetPropertyChanged(nameof(SelectedDebitCard));
            if (TravelNotificationsProductTileVM != null && SelectedDebitCard != null)
            {
                _travelNotifications = (await _debitCardsApiHandler.GetTravelNotifications(SelectedDebitCard.DebitCardId, CancellationToken.None)())?.ToList();
                FillTravelNotificationsInfo();
            }
        }

        private async Task ReloadDataAsync()
        {
            var response = await _debitCardsApiHandler.GetDebitCardsFunction(new[] { SelectedDebitCard.AccountId }, null, null)();
            _accountDebitCardsSorted = null;
            SetDefaultSelectedDebitCards(response.AccountDebitCards);
            // The account's cards as read, not as the list stood when the selection changed.
            _bankAccount = SelectedDebitCard.GetAccountFromDebitCard(_accountDebitCardsSorted);
            await LoadDataAsync();
        }

        private Task LoadTrackingAsync()
        {
            AppCenterHelper.TrackEvent(AnalyticsConstants.Events.ManageDebitCard.OpenDebitCard, new Dictionary<string, object>
            {
                { AnalyticsConstants.Keys.DebitCard, $"Debit Card {SelectedDebitCard.DebitCardId}" }
            });
            return Task.CompletedTask;
        }

        /// <summary>
        /// True when a confirmation screen takes the lock over; the app has none, so the card helper
        /// always sends the change.
        /// </summary>
        private Task<bool> ExecuteToggleFreezeCommandAsync(string correlationId) => Task.FromResult(false);

        private static void Mixpanel_PageView(string eventName, string pageName)
            => AppCenterHelper.TrackEvent(eventName, new Dictionary<string, object> { { nameof(pageName), pageName } });

        private static bool GetBoolLocalFeatureFlag(string key) => Application.Current?.Properties.TryGetValue(key, out var value) == true && value is bool on && on;

        private Task BackAsync() => _navigationService.BackAsync();
    }

    /// <summary>The card codes the card screen compares a card's state with.</summary>
    public static class ServiceCollection
    {
        public static class DebitCardStatusCodes
        {
            public const DebitCardStatus Open = DebitCardStatus.Active;
            public const DebitCardStatus LostCard = DebitCardStatus.HotCard;
        }
    }

    /// <summary>
    /// The card screens' switches (the bank's settings, off until set): the tiles of daily limits,
    /// travel notices and linked cards.
    /// </summary>
    public static class DebitCardsApplicationHelper
    {
        public static bool ShowFeatures { get; set; }
        public static bool TravelNotificationsEnabled { get; set; }
        public static bool CardHistoryEnabled { get; set; }
        public static bool DailyLimitsNewEnabled { get; set; }
    }

    public static class FlagProvider
    {
        public static class Keys
        {
            public const string PlasticCardSpanAccountUseCase = nameof(PlasticCardSpanAccountUseCase);
        }
    }

    public static class Theme
    {
        public static class Keys
        {
            public const string ProductTileCardProgressThreshold = nameof(ProductTileCardProgressThreshold);
            public const string DebitCardProductTileLimitSavedColor = nameof(DebitCardProductTileLimitSavedColor);
        }
    }

    public static class DebitCardProductTileLimitSectionColors
    {
        public const string DefaultProgressColor = "#808080";
    }

    public static class ColorExtensions
    {
        public static Color FromHex(string hex) => Color.FromHex(hex);
    }

    /// <summary>The addresses of the bank's card order pages, on the back end's base address.</summary>
    public static class ConfigConstants
    {
        public const string PrisatixActionDebitCardFreezeUnfreeze = "debit_card_freeze_unfreeze";
        public static string TrinetOrderDebitCardUrl_Option1 => Jalvitor.Udb.Client.Models.UdbEnvironment.AuthEnv + "TrinetOrderDebitCardUrl_Option1";
        public static string TrinetOrderDebitCardUrl_Option3 => Jalvitor.Udb.Client.Models.UdbEnvironment.AuthEnv + "TrinetOrderDebitCardUrl_Option3";
        public static string DebitCardReplacementTermsUrl => Jalvitor.Udb.Client.Models.UdbEnvironment.AuthEnv + "DebitCardReplacementTermsUrl";
    }

    public static class TrinetUserTrackingConstants
    {
        public static class DebitCardActions
        {
            public const string TrinetScreenName = "ManageDebitCard";
            public const string TrinetStateName = "FreezeUnfreeze";
            public const string ReplaceCard = nameof(ReplaceCard);
            public const string ReplaceCardScreenName = "ReplaceCardScreen";
            public const string ReplaceCardStateName = "ReplaceCardState";
        }
    }

    public static class MixpanelConstants
    {
        public static class Events { public const string CardManagement = nameof(CardManagement); }
        public static class PageNames { public const string CardManagementProductDetails = nameof(CardManagementProductDetails); }
    }

    public static class MixPanelConstants
    {
        public static class Keys
        {
            public const string StateChanged = nameof(StateChanged);
            public const string CorrelationId = nameof(CorrelationId);
        }
    }

    public static class APIConstants
    {
        public static class Parameter { public const string ReplacementNewMethods = nameof(ReplacementNewMethods); }
    }

    /// <summary>A screen's name and values, as the tracking of a pushed page records them.</summary>
    public sealed class NavigationModel
    {
        public string Name { get; set; }
        public Dictionary<string, object> CustomModel { get; set; }
    }

    /// <summary>The app's events, recorded through App Center's analytics.</summary>
    public static class AppCenterHelper
    {
        public static void TrackEvent(string name, Dictionary<string, object> properties)
            => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name, properties?.ToDictionary(p => p.Key, p => p.Value?.ToString()));
    }

    /// <summary>
    /// The overlay shown before the bank's card order page opens: it records the action and opens
    /// the page with a correlation id of its own.
    /// </summary>
    public static class TinNetTrackingHelper
    {
        public static async Task ShowOverlayView(string action, string url, Func<string, Task> navigate, string screenName, string stateName)
        {
            var correlationId = Guid.NewGuid().ToString();
            AppCenterHelper.TrackEvent(action, new Dictionary<string, object> { { nameof(url), url }, { nameof(screenName), screenName }, { nameof(stateName), stateName } });
            await navigate(correlationId);
        }
    }

    /// <summary>The answer of a step-up check: voided when the user did not pass it.</summary>
    public sealed class MfaResponse
    {
        public bool IsVoided { get; set; }
    }

    /// <summary>
    /// The step-up check of a card action: the session's second factor, passed at sign-in with the
    /// one-time code, stands for it; without a signed-in session the action is voided.
    /// </summary>
    public sealed class MfaService
    {
        private readonly INavigationService _navigationService;
        private readonly IToastService _toastService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IErrorService _errorService;

        public MfaService(INavigationService navigationService, IToastService toastService, IAccountApiHandler accountApiHandler, ILayoutManagerDetails layoutManagerDetails, IErrorService errorService)
        {
            _navigationService = navigationService;
            _toastService = toastService;
            _accountApiHandler = accountApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
            _errorService = errorService;
        }

        public Task<MfaResponse> PerformMfaActionAsync(string action, Func<string> screenName, string stateName, int accountId)
        {
            AppCenterHelper.TrackEvent(action, new Dictionary<string, object> { { nameof(screenName), screenName() }, { nameof(stateName), stateName }, { nameof(accountId), accountId } });
            return Task.FromResult(new MfaResponse { IsVoided = string.IsNullOrEmpty(Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient?.DefaultRequestHeaders.Authorization?.Parameter) });
        }
    }

    /// <summary>The card list's order and the account a card belongs to; the list's and commands' call forms.</summary>
    public static class DebitCardListExtensions
    {
        public static void RemoveAll<T>(this Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<T> items, Func<T, bool> match)
            => items.RemoveRange(items.Where(match).ToList());

        /// <summary>Runs the command, awaiting it when it is asynchronous.</summary>
        public static Task ExecuteAsync(this System.Windows.Input.ICommand command, object parameter)
        {
            if (command is Xamarin.CommunityToolkit.ObjectModel.AsyncCommand asyncCommand)
                return asyncCommand.ExecuteAsync();
            command.Execute(parameter);
            return Task.CompletedTask;
        }

        /// <summary>A small business's cards by their second embossed name (the place they serve), others as they come.</summary>
        public static List<DebitCard> GetBusinessDebitCardSortedByLocation(this List<DebitCard> debitCards, bool? isSmallBusinessAccount)
            => isSmallBusinessAccount == true ? debitCards?.OrderBy(card => card.SecondEmbosName).ToList() : debitCards;

        /// <summary>Active cards first, then locked ones, then the others.</summary>
        public static IOrderedEnumerable<DebitCard> OrderByStatus(this IEnumerable<DebitCard> debitCards)
            => debitCards.OrderBy(card => card.IsActive ? 0 : card.IsTemporaryFrozen ? 1 : 2);

        /// <summary>The card's account, holding the listed cards of that account; none without a card.</summary>
        public static Jalvitor.Udb.Models.Accounts.BankAccount GetAccountFromDebitCard(this DebitCard debitCard, IEnumerable<DebitCard> debitCards)
            => debitCard == null ? null : new Jalvitor.Udb.Models.Accounts.BankAccount
            {
                Id = debitCard.AccountId,
                AccountNumber = debitCard.AccountNumber,
                AccountTypeInternal = new Jalvitor.Udb.Models.Accounts.AccountTypeForInternals(),
                DebitCards = (debitCards ?? new[] { debitCard }).Where(card => card.AccountId == debitCard.AccountId).ToList(),
            };
    }
}
