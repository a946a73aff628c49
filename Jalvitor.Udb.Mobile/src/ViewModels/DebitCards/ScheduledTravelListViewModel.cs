/*
 * Shows the scheduled travel notices of one debit card as selectable rows. ApplyQueryAttributes
 * reads the card and bank account from JSON strings in the navigation query, keeps the card's
 * notifications and calls FillModelsItems, which turns each notice into a row that opens the
 * detail page. A loading toast is shown while this happens. InitializeCommands only sets up
 * binding and exit, so the list stays unset until ApplyQueryAttributes has run.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;

// DebitCard Services
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;

// Models
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// Lists the scheduled travel notices of the debit card passed in through navigation. Each row
    /// opens that notice's details.
    /// </summary>
    public sealed class ScheduledTravelListViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Variables
        private BankAccount _bankAccount;
        private DebitCard _selectedDebitCard;
        /// <summary>
        /// Holds the notices taken from the selected card. It is never null after
        /// ApplyQueryAttributes reaches FillModelsItems, because a missing list is replaced with an
        /// empty one.
        /// </summary>
        private List<TravelNotification> _travelNotifications;
        private ObservableCollection<FullScreenListItem> _scheduledTravelListItems;
        private bool _elementDeleted;

        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;

        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly IToastService _toastService;
        private readonly ILoadingService _loadingService;
        #endregion

        #region General Properties
        public ObservableCollection<FullScreenListItem> ScheduledTravelListItems
        {
            get => _scheduledTravelListItems;
            set => SetProperty(ref _scheduledTravelListItems, value);
        }

        public ICommand ExitCommand { get; set; }
        #endregion

        #region Constructor
        public ScheduledTravelListViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            IDebitCardsApiHandler debitCardsApiHandler,
            INavigationService navigationService,
            IDialogService dialogService,
            IErrorService errorService,
            IToastService toastService,
            ILoadingService loadingService
            )
        {
            _layoutManagerDetails = layoutManagerDetails;
            _debitCardsApiHandler = debitCardsApiHandler;

            _navigationService = navigationService;
            _dialogService = dialogService;
            _errorService = errorService;
            _toastService = toastService;
            _loadingService = loadingService;
        }
        #endregion

        #region Commands
        public override sealed void InitializeCommands()
        {
            BindingObject = this;

            // Exit uses the general back navigation rather than returning to a fixed page.
            ExitCommand = new Command((o) => _navigationService.AutomaticBackNavigationPress());
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // The loading toast is shown before parsing. FillModelsItems clears it, and the
                // catch below clears it if an exception is thrown first.
                _toastService.DisplayToast(GeneralResources.ScheduledTravelListLoading, ToastMessage.Loading);
                // TryGetValue leaves the out string null when a key is absent. If the card
                // deserializes to null, reading its notifications throws, and the catch then
                // clears the toast.
                query.TryGetValue(NavigationParameterConstants.SelectedDebitCard, out string cardAccount);
                query.TryGetValue(NavigationParameterConstants.SelectedBankAccount, out string bankAccount);
                _selectedDebitCard = cardAccount.ToObject<DebitCard>();
                _bankAccount = bankAccount.ToObject<BankAccount>();
                // A card without travel notifications gets an empty list.
                _travelNotifications = _selectedDebitCard.TravelNotifications ?? new List<TravelNotification>();
                // FillModelsItems runs inside this try, so any exception while building the rows
                // is also logged and the toast is cleared.
                FillModelsItems();
            }
            catch (Exception ex)
            {
                _errorService.LogException(ex);
                _toastService.DisplayToast("", ToastMessage.None);
            }
        }
        #endregion

        #region API Calls
        #endregion

        #region Services Binding functionality
        void FillModelsItems()
        {
            // Rows are collected in a plain list first and wrapped once at the end, so the bound
            // collection is assigned only once.
            var items = new List<FullScreenListItem>();
            // Each lambda captures its own loop variable, which C# 5 and later scope per
            // iteration. Every row therefore navigates to its own notice.
            foreach (TravelNotification travelNotification in _travelNotifications)
            {
                // The row action passes the notice and the card as JSON strings, because
                // navigation parameters are strings. The detail page gets both the notice and its
                // card. Name shows the notice's locations text, and DisplayValue joins its start
                // and end dates with " - " in whatever form their string conversion gives.
                items.Add(new FullScreenListItem
                {
                    Action = (o) => _navigationService.NavigateTo<ScheduledTravelDetailViewModel>(
                        _navigationService.AddParameter(NavigationParameterConstants.SelectedTravelNotification, travelNotification.ToJsonString()),
                        _navigationService.AddParameter(NavigationParameterConstants.SelectedDebitCard, _selectedDebitCard.ToJsonString())
                    ),
                    Name = travelNotification.TravelNotificationLocations,
                    DisplayValue = travelNotification.StartDate + " - " + travelNotification.EndDate,
                    IsSelected = false
                });
            }

            // The collection is replaced through the property, which raises one change
            // notification. If this runs again, the rows are swapped out, not appended.
            ScheduledTravelListItems = new ObservableCollection<FullScreenListItem>(items);
            // An empty message with ToastMessage.None replaces the loading toast once the list has
            // been built.
            _toastService.DisplayToast("", ToastMessage.None);
        }

        #endregion
    }
}
