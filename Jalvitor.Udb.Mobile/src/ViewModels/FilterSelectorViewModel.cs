/*
 * Builds the rows of the transaction filter menu and opens each filter's own page. OnNavigating
 * keeps the spending response. OnAppearing builds FilterTypes from that response, from
 * SpendingHelper's selected period and from FilterManager's chosen categories and accounts.
 * Tapping the Categories or Accounts row first writes that list to local storage so the next page
 * can read it. Result and Close both leave through PopAndPushPage.
 */
using System.Collections.Generic;
using System.Linq;

using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using Jalvitor.Udb.Mobile.Core.ViewModels;

using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Top-level transaction filter menu. Its rows are rebuilt every time the page appears, the
    /// counts from the spending page's transactions of its period.
    /// </summary>
    public sealed class FilterSelectorViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageManager _localStorageManager;

        private List<FilterSelector> _filterTypes;
        private bool _isFilterApplied;
        /// <summary>
        /// Null until OnNavigating receives a response of this type; every use goes through
        /// null-conditional access, so the counts then read "All (0)".
        /// </summary>
        private Jalvitor.Udb.Models.AccountAggregation.PFM.PfmSpendingTransactionsResponse _spending;

        private Xamarin.Forms.Command<object> _resultCommand;
        private Xamarin.Forms.Command<object> _selectUnselectCommand;
        private Xamarin.Forms.Command<object> _closeCommand;

        public Xamarin.Forms.Command<object> ResultCommand
        {
            get => _resultCommand;
            set => SetProperty(ref _resultCommand, value);
        }


        public Xamarin.Forms.Command<object> SelectUnselectCommand
        {
            get => _selectUnselectCommand;
            set => SetProperty(ref _selectUnselectCommand, value);
        }


        public Xamarin.Forms.Command<object> CloseCommand
        {
            get => _closeCommand;
            set => SetProperty(ref _closeCommand, value);
        }


        /// <summary>
        /// A filter row's tap: opens that filter's page (FilterTappedCommandMethod).
        /// </summary>
        public Xamarin.Forms.Command<string> FilterTappedCommand { get; private set; }

        public List<FilterSelector> FilterTypes
        {
            get => _filterTypes;
            set => SetProperty(ref _filterTypes, value);
        }


        public FilterSelectorViewModel(INavigationService navigationService, IErrorService errorService, Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageManager localStorageManager)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _localStorageManager = localStorageManager;
        }

        public sealed override void InitializeCommands()
        {
            // Starts empty so the bound list is not null before the first OnAppearing fills it.
            FilterTypes = new List<FilterSelector>();

            ResultCommand = new Command<object>(ResultCommandMethod);
            SelectUnselectCommand = new Command<object>(SelectUnselectCommandMethod);
            CloseCommand = new Command<object>(CloseCommandMethod);
            FilterTappedCommand = new Command<string>(FilterTappedCommandMethod);
        }

        /// <summary>The spending page hands on the transactions it shows.</summary>
        public sealed override void OnNavigating<TParam>(TParam parameter)
            => _spending = parameter as Jalvitor.Udb.Models.AccountAggregation.PFM.PfmSpendingTransactionsResponse;

        public sealed override void OnAppearing()
        {
            base.OnAppearing();
            // The filter pages return to this one, so rebuilding here picks up the period,
            // categories and accounts they changed.
            FillMockData();
        }

        /// <summary>The categories and accounts chosen, which the rows show as the Time Period row shows its period.</summary>
        private static FilterManager Filter => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.FilterManager;

        private void FillMockData()
        {
            // With nothing chosen, Categories counts distinct category names among the
            // transactions: categories Food, Food, Rent and one with no category give {Food, Rent,
            // null}, so the row reads "All (3)". Chosen categories appear as "Food, Rent", and the
            // Accounts row works the same way with nicknames and the reference account count.
            FilterTypes = new List<FilterSelector>
            {
                new FilterSelector
                {
                    // Falls back to the text "Last 90 days" while no period has been chosen.
                    Name = "Time Period", Value = SpendingHelper.SelectedTimePeriod?.Name ?? "Last 90 days"
                },
                new FilterSelector
                {
                    Name = "Categories", Value = Filter.filterCategories.Count > 0 ? string.Join(", ", Filter.filterCategories.Select(c => c.Name)) : $"All ({_spending?.Transactions?.Select(t => t.PfmCategory?.Name).Distinct().Count() ?? 0})"
                },
                new FilterSelector
                {
                    Name = "Description search"
                },
                new FilterSelector
                {
                    Name = "Accounts", Value = Filter.filterAccounts.Count > 0 ? string.Join(", ", Filter.filterAccounts.Select(a => a.Nickname)) : $"All ({_spending?.ReferenceAccounts?.Count() ?? 0})"
                },
                new FilterSelector
                {
                    Name = "Transaction line"
                },
                new FilterSelector
                {
                    Name = "Transaction type"
                },
                new FilterSelector
                {
                    Name = "Include hidden transactions"
                }
            };
        }

        /// <summary>
        /// A filter row opens its own page, with the row name passed as "FilterTitle": the
        /// categories' and the accounts' pages list those of the spending page's transactions
        /// (kept where those pages read them), the other rows the time-period picker.
        /// </summary>
        async void FilterTappedCommandMethod(string filterType)
        {
            // Every branch except Accounts sends this payload, so the accounts page receives no
            // FilterTitle.
            var payload = new Dictionary<string, string>
            {
                {
                    "FilterTitle", filterType
                }
            };

            // The comparisons must match the row Names set in FillMockData exactly; any other
            // name, including "Time Period" and "Description search", falls through to the
            // time-period page.
            if (filterType == "Categories")
            {
                // Keeps one category per name, the first one seen; transactions without a category
                // collapse into a single null entry.
                var categories = _spending?.Transactions?.Select(t => t.PfmCategory).GroupBy(c => c?.Name).Select(c => c.First()).ToList();
                // The key is the type name "CategoriesResponseDataModel".
                await _localStorageManager.SetAsync(nameof(Jalvitor.Elrilia.Mobile.Core.Models.Cache.CategoriesResponseDataModel), new Jalvitor.Elrilia.Mobile.Core.Models.Cache.CategoriesResponseDataModel { Model = new Jalvitor.Udb.Models.AccountAggregation.PFM.PfmCategoriesResponse { Categories = categories } });
                await _navigationService.NavigateAsync<FilterCategoriesViewModel>(payload);
            }
            else if (filterType == "Accounts")
            {
                // Each reference account becomes one Account under "Added Accounts", holding a
                // single AccountInfo with its id and display name.
                var accounts = _spending?.ReferenceAccounts?.Select(account => new Jalvitor.Udb.Mobile.Core.Models.Plan.Account
                {
                    AddedAccountAType = "Added Accounts",
                    AccountInfo = new Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<Jalvitor.Udb.Mobile.Core.Models.Plan.AccountInfo> { new Jalvitor.Udb.Mobile.Core.Models.Plan.AccountInfo { Id = (int)account.Id, Nickname = account.DisplayName } }
                });
                // With no reference accounts an empty collection is stored, so the page still
                // finds a value under "AccountResponseDataModel".
                await _localStorageManager.SetAsync(nameof(Jalvitor.Udb.Mobile.Core.Models.Cache.AccountResponseDataModel), new Jalvitor.Udb.Mobile.Core.Models.Cache.AccountResponseDataModel { Model = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Plan.Account>(accounts ?? Enumerable.Empty<Jalvitor.Udb.Mobile.Core.Models.Plan.Account>()) });
                // The Shell hands a page it pushes an empty query, which the accounts' page reads as a
                // refused account link: its view model is bound once the page is shown.
                var page = _navigationService.ResolvePage<FilterAccountsViewModel>();
                var accountsFilter = page.BindingContext;
                page.BindingContext = null;
                await _navigationService.PushAsync(page);
                page.BindingContext = accountsFilter;
            }
            else
                await _navigationService.NavigateAsync<FilterTimePeriodViewModel>(payload);
        }

        /// <summary>
        /// Result and Close do the same thing; neither applies anything here.
        /// </summary>
        async void ResultCommandMethod(object obj)
            => await _navigationService.PopAndPushPage();

        async void CloseCommandMethod(object obj)
            => await _navigationService.PopAndPushPage();

        private void SelectUnselectCommandMethod(object obj)
        {
        }
    }
}
