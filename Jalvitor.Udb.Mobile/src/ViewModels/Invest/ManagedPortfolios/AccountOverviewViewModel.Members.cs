using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The overview's members no file holds: its figures, its flags, its load and the handlers of
    /// its commands, written from their names and calls.
    /// </summary>
    public sealed partial class AccountOverviewViewModel
    {
        public string TotalValue { get => _totalValue; set { _totalValue = value; OnPropertyChanged(); } }
        public string DayChange { get => _dayChange; set { _dayChange = value; OnPropertyChanged(); } }
        public string Deposits { get => _deposits; set { _deposits = value; OnPropertyChanged(); } }
        public string Withdrawals { get => _withdrawals; set { _withdrawals = value; OnPropertyChanged(); } }
        public string Dividends { get => _dividends; set { _dividends = value; OnPropertyChanged(); } }
        public string DayChangeText { get => _dayChangeText; set { _dayChangeText = value; OnPropertyChanged(); } }

        private bool _isSecurityEnabled;
        public bool IsSecurityEnabled { get => _isSecurityEnabled; set { _isSecurityEnabled = value; OnPropertyChanged(); } }

        public bool IsClickEnabled { get => _isClickEnabled; set { _isClickEnabled = value; OnPropertyChanged(); } }

        private ICommand _loadCommand;
        /// <summary>Loads the goals' details through the invest service and shows them.</summary>
        public ICommand LoadCommand => _loadCommand ??= new Xamarin.Forms.Command(async () =>
        {
            try
            {
                IsClickEnabled = true;
                var detail = await _investApiHandler.GetGoalsDetailAsync(CancellationToken.None);
                if (detail is not null)
                {
                    _milestonesDetail = detail;
                    _udbManagerService.Account = detail.Account;
                    LoadGoalsDetail(detail);
                }
            }
            catch (Exception ex)
            {
                _errorService.Handle(ex);
            }
            finally
            {
                IsLoading = false;
            }
        });

        private void OnFilterCommand(object obj) => _ = _navigationService.GoTo<OverviewFilterViewModel>(new Dictionary<string, object> { [nameof(GoalsList)] = TempGoalsList });

        /// <summary>The goals chosen in the filter: the list shows those only, all when none is chosen.</summary>
        private void OnFilterOptionSelected(object obj)
        {
            GoalsSelected = (obj as IEnumerable<OverviewFilterModel>)?.Where(x => x.IsSelected).ToList() ?? new List<OverviewFilterModel>();
            IsFiltered = GoalsSelected.Any();
            GoalsList = new ObservableCollection<MPAccountOverviewModel>(IsFiltered
                ? TempGoalsList.Where(goal => GoalsSelected.Any(s => s.MilestoneId == goal.Milestone?.Id))
                : TempGoalsList);
        }

        private void OnViewAllStatementsCommand(object obj) => _ = _navigationService.GoTo<StatementsAndDocumentsViewModel>();

        private void OnWalletTileCommand(object obj) => _ = _navigationService.PushAsync(Constants.Navigation.TRANSFER_FUNDS_PAGE);

        private void OnSelectedGoal(object obj)
        {
            if (obj is MPAccountOverviewModel goal)
            {
                // The goal's page reads it under "goal", as JSON with its model's type name.
                _ = _navigationService.GoTo<ManagedPortfolioMainViewModel>(new Dictionary<string, object> { ["goal"] = Newtonsoft.Json.JsonConvert.SerializeObject(goal, new Newtonsoft.Json.JsonSerializerSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects }) });
            }
        }

        /// <summary>
        /// The transactions' list of the overview's account: its transactions read through the transactions handler, handed
        /// on as the list's item with the account's number as its key (the list reads both).
        /// </summary>
        private async void OnViewAllTransactionsCommand(object obj)
        {
            try
            {
                var accountNumber = _udbManagerService.Account?.AccountNumber;
                TransactionInvest = (await _transactionsApiHandler.ListInvestTransactionsAsync(new Jalvitor.Udb.Models.Transactions.UdbTransactionRequest { AccountNumber = accountNumber }))?.MpInvestTransactions
                    ?? new List<Jalvitor.Udb.Models.Transactions.UdbMpInvestTransaction>();
                await _navigationService.GoTo<MPTransactionsViewModel>(new Dictionary<string, object>
                {
                    [Core.ResourceStrings.ParameterKeys.Item] = TransactionInvest,
                    [Core.ResourceStrings.ParameterKeys.Key] = accountNumber
                });
            }
            catch (Exception ex)
            {
                _errorService.Handle(ex);
            }
        }

        private void OnBackBeforeWFIconCommand(object obj) => _ = _navigationService.GoBackAsync();

        private void OpenBuyingAddFundsCommand(object obj) => _ = _navigationService.PushAsync(Constants.Navigation.TRANSFER_FUNDS_PAGE);

        /// <summary>The in-flight card choice: the cards offered that are selected.</summary>
        private void GetSelectionInflightCards()
            => _selectedOption = new ObservableCollection<JalvitorSelectorCardItem>(_cardOptions?.Where(x => x.IsSelected) ?? Enumerable.Empty<JalvitorSelectorCardItem>());

        /// <summary>The chart's summary: its span, its last value and its movement by the sum's sign.</summary>
        private void DisplayInfoChart(DateTime? from, DateTime? to, decimal? value, decimal nominalSum)
        {
            DateText = $"{from?.ToString(MoonDates.MM_dd_yyyy, CultureInfo.InvariantCulture)} - {to?.ToString(MoonDates.MM_dd_yyyy, CultureInfo.InvariantCulture)}";
            TotalValue = string.Format("{0:C2}", value ?? 0m);
            ValueIndicator = nominalSum > 0 ? ValueMovementType.Increase : nominalSum < 0 ? ValueMovementType.Decrease : ValueMovementType.NoMovement;
        }

        /// <summary>A document kind as its name reads ("MONTHLY_STATEMENT" is "Monthly Statement").</summary>
        private static string ConvertStringDocumentNameToCorrectName(string docType)
            => CultureInfo.CurrentCulture.TextInfo.ToTitleCase((docType ?? string.Empty).Replace('_', ' ').ToLowerInvariant());
    }

    /// <summary>The overview's colours (hex), in the neutral and blue tones their names say.</summary>
    internal static class MoonColor
    {
        public const string Tertiary40 = "#3A7BD5";
        public const string Neutral50 = "#808080";
        public const string OpenBlue = "#0066CC";
        public const string Neutral20 = "#CCCCCC";
        public const string Neutral100 = "#000000";
    }

    internal static class MoonCollections
    {
        /// <summary>An amount not known, as no money.</summary>
        public const string Money = "$0.00";
    }

    internal static class MoonDates
    {
        public const string MMMM_yyyy = "MMMM yyyy";
        public const string MM_dd_yyyy = "MM/dd/yyyy";
    }

    /// <summary>The time filters' texts, from the text store by entry name.</summary>
    internal static class UserCollectionKeys
    {
        public static string Week => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(Week)];
        public static string Month => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(Month)];
    }

    internal static class ManagedPortfoliosConstants
    {
        public const string InvestMPTultiGoalsTabToGo = nameof(InvestMPTultiGoalsTabToGo);
        public const string FalseLowerCase = "false";
    }

    internal static class AppResourcesHelpers
    {
        public static CultureInfo CurrentCulture => CultureInfo.CurrentCulture;
    }

    internal static class StorageKeysConstants
    {
        public const string IsBalanceProtectionEnabled = nameof(IsBalanceProtectionEnabled);
    }

    internal static class QueryAttributeKeys
    {
        public const string TabSelection = nameof(TabSelection);
    }

    internal static class NumericConstants
    {
        public const int IntegerZero = 0;
    }

    /// <summary>The invest texts' entry names.</summary>
    internal static class InvestResource
    {
        public const string ADAWalletTileAccountOverview = nameof(ADAWalletTileAccountOverview);
    }

    /// <summary>Tells the app's frame a new view is shown, with its title.</summary>
    internal static class ResourcesMessagingCenter
    {
        public const string NavigateToNewView = nameof(NavigateToNewView);
        public static void SendNavigateToNewView(object sender, string title) => Xamarin.Forms.MessagingCenter.Send(sender, NavigateToNewView, title);
    }

    internal static class StringBoolExtensions
    {
        /// <summary>"true" (any case) is true, anything else false.</summary>
        public static bool ToBool(this string value) => bool.TryParse(value, out var result) && result;
    }

    /// <summary>A statement's date as the rows show it.</summary>
    internal static class DateTimeParser
    {
        public static DateTime ParseDateFromFullDate7(DateTime date) => date.Date;
        public static DateTime ParseDateFromFullDate5(DateTime date) => date.Date;
        public static string ParseDate(DateTime date) => date.ToString("dd", CultureInfo.InvariantCulture);
        public static string ParseDate2(DateTime date) => date.ToString("MMM", CultureInfo.InvariantCulture);
    }
}

namespace Jalvitor.Udb.Mobile.Resources
{
    internal static partial class AppResources
    {
        internal static string AccountOverviewTitle => ResourceManager.GetString(nameof(AccountOverviewTitle), Culture);
    }
}
