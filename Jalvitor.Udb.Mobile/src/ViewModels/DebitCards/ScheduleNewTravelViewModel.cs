/*
 * Collects a travel notice for the debit card being viewed: a destination plus a start and end
 * date. It submits the notice through IDebitCardsApiHandler. The account arrives as JSON in
 * ApplyQueryAttributes and Initialize checks it. OnAppearing, on its initializing pass, takes the
 * card from ApplicationRepository, creates the Destination input and sets the default dates. The
 * picker limits are worked out again when a start date is set, and the Destination input's
 * callback sets ValidEndDate and SubmitEnabled by comparing the two dates. SubmitCommand uses all
 * of this state and opens the confirmation view on success.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    public sealed partial class ScheduleNewTravelViewModel : BaseViewModel, IQueryAttributable
    {
        #region private fields
        private bool _submitEnabled;
        private bool _validEndDate;
        /// <summary>
        /// Set in Initialize from TypedEntity; supplies AccountRef on submit.
        /// </summary>
        private BankAccount _bankAccount;
        /// <summary>
        /// Taken from ApplicationRepository.DebitCardCurrentlyViewed in OnAppearing; supplies
        /// CardRef on submit.
        /// </summary>
        private DebitCard _selectedDebitCard;

        private InputValidatableObservableModel<string> _destination;
        private DateTime? _selectedStartDate;
        private DateTime? _selectedEndDate;

        private DateTime? _minStartDate;
        private DateTime? _maxStartDate;
        private DateTime? _minEndDate;
        private DateTime? _maxEndDate;


        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;

        #endregion

        #region public properties

        public InputValidatableObservableModel<string> Destination
        {
            get => _destination;
            set
            {
                _destination = value;
                OnPropertyChanged();
            }
        }
        public DateTime? SelectedStartDate
        {
            get => _selectedStartDate;
            set
            {
                _selectedStartDate = value;
                OnPropertyChanged();
                // The latest end follows the start picked (its picker takes that limit).
                if (value != null)
                    UpdateDateRanges();
            }
        }

        public DateTime? SelectedEndDate
        {
            get => _selectedEndDate;
            set
            {
                _selectedEndDate = value;
                OnPropertyChanged();
            }
        }

        public ICommand ExitCommand { get; set; }
        public DateTime? MaxStartDate
        {
            get => _maxStartDate;
            set
            {
                _maxStartDate = value;
                OnPropertyChanged();
            }
        }
        public DateTime? MinStartDate
        {
            get => _minStartDate;
            set
            {
                _minStartDate = value;
                OnPropertyChanged();
            }
        }



        public DateTime? MaxEndDate
        {
            get => _maxEndDate;
            set
            {
                _maxEndDate = value;
                OnPropertyChanged();
            }
        }
        public DateTime? MinEndDate
        {
            get => _minEndDate;
            set
            {
                _minEndDate = value;
                OnPropertyChanged();
            }
        }
        public bool ValidEndDate
        {
            get => _validEndDate;
            set
            {
                _validEndDate = value;
                OnPropertyChanged();
            }
        }
        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set
            {
                _submitEnabled = value;
                OnPropertyChanged();
            }
        }
        public ICommand SubmitCommand { get; set; }

        #endregion

        #region constructors
        public ScheduleNewTravelViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            IDebitCardsApiHandler debitCardsApiHandler,
            IErrorService errorService,
            ILoadingService loadingService,
            INavigationService navigationService,
            IDialogService dialogService,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _debitCardsApiHandler = debitCardsApiHandler;
            _errorService = errorService;
            _loadingService = loadingService;
            _navigationService = navigationService;
            _dialogService = dialogService;

            OriginalNightlyMaintenanceService = nightlyMaintenanceService;
        }
        #endregion


        #region initalizer
        public override void Initialize()
        {
            try
            {
                // The as cast yields null for a missing or differently typed entity. That null
                // becomes an ArgumentException that goes straight to the error service, so this
                // check never throws out of Initialize.
                _bankAccount = TypedEntity as BankAccount;
                if (_bankAccount == null)
                    throw new ArgumentException($"{nameof(TypedEntity)} in initialize of {nameof(ScheduleNewTravelViewModel)} cannot be null");
            }
            catch (Exception e)
            {
                _errorService.Handle(e);
            }
        }

        #endregion

        #region apply query
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The navigation parameter arrives as the account's JSON text and is read back as the
            // BankAccount that Initialize expects.
            if (query.ContainsKey(NavigationConstants.IdNavigationParameter))
                TypedEntity = query[NavigationConstants.IdNavigationParameter].AsType<BankAccount>();
        }
        #endregion

        #region on appearing
        public override void OnAppearing()
        {
            // When IsInitializingFromAppearing is false, nothing is reset, so in that case the
            // entered destination and dates are kept.
            if (!IsInitializingFromAppearing) return;

            _selectedDebitCard = ApplicationRepository.DebitCardCurrentlyViewed;

            InitializeInputValidatableObjects();

            InitializeDates();
        }

        #endregion

        #region initialize commands
        public override void InitializeCommands()
        {
            async Task SubmitCommandHandler()
            {
                // ValidEndDate starts false and only OnValuesChanges sets it. So submit does
                // nothing until the Destination callback has run at least once with the end on or
                // after the start.
                if (!ValidEndDate || !HasInternetConnectionOnces())
                    return;
                await _loadingService.TriggerLoading(true);
                // Reads both dates with .Value, so both must be non-null; InitializeDates sets
                // them on the first appearance.
                TravelRequestResult result = await _debitCardsApiHandler.SubmitNewTravelRequestAsync(
                    _bankAccount.AccountRef,
                    _selectedDebitCard.CardRef,
                    _destination.Value,
                    SelectedStartDate.Value,
                    SelectedEndDate.Value);

                // On failure loading is switched off and the error dialog is shown.
                if (result is TravelRequestResult.TechnicalProblems or TravelRequestResult.Invalid)
                {
                    await _loadingService.TriggerLoading(false);
                    _dialogService.ShowErrorDialog(DebitCardsLanguage.TechProblems, DebitCardsLanguage.ErrorText);
                    return;
                }
                // Loading is switched off only after navigation to the confirmation view finishes.
                await _navigationService.GoToTravelRequestConfirmationView();

                await _loadingService.TriggerLoading(false);
            }

            async Task ExitCommandHandler()
            {
                await _navigationService.GoBackToDebitCardDetailView();
            }

            ExitCommand = new AsyncCommand(ExitCommandHandler);
            SubmitCommand = new AsyncCommand(SubmitCommandHandler);
        }


        #endregion

        #region private methods

        private void InitializeInputValidatableObjects()
        {
            // OnValuesChanges is attached as this input's change callback, so date validation and
            // SubmitEnabled are worked out again only through it.
            Destination = new InputValidatableObservableModel<string>(
                string.Empty, ValidatableInputsEnum.TextBox, OnValuesChanges);
        }
        private void InitializeDates()
        {
            // This assignment already runs UpdateDateRanges through the setter, and the call below
            // repeats it after the end date is set. Today to tomorrow is a valid range, but
            // ValidEndDate stays false until OnValuesChanges runs.
            SelectedStartDate = DateTime.Today;
            SelectedEndDate = DateTime.Today.AddDays(1);
            UpdateDateRanges();
        }
        private void OnValuesChanges(object obj)
        {
            // For example, a start on the 10th and an end on the 9th shows the error dialog and
            // clears ValidEndDate, while the same day on both passes. If either date is null, the
            // lifted comparison is false and the else branch runs.
            if (SelectedEndDate < SelectedStartDate)
            {
                _dialogService.ShowErrorDialog(DebitCardsLanguage.ErrorText, DebitCardsLanguage.EndDateBeforeStartDateError);
                ValidEndDate = false;
            }
            else
            {
                ValidEndDate = true;
                UpdateDateRanges();
            }
            ValidateForm();
        }
        /// <summary>
        /// The start may be from today up to 30 days ahead. The end may be from today up to 31 days
        /// after the chosen start, so a start 30 days out allows an end up to 61 days out. The end
        /// minimum is today, not the start, so an end before the start is caught by OnValuesChanges
        /// rather than by the picker. SelectedStartDate must be non-null here.
        /// </summary>
        private void UpdateDateRanges()
        {
            MinStartDate = DateTime.Today;
            MaxStartDate = DateTime.Today.AddDays(30);
            MinEndDate = DateTime.Today;
            MaxEndDate = SelectedStartDate.Value.AddDays(31);
        }
        private void ValidateForm()
        {
            // A null on either side makes >= false, so submit stays disabled until both dates are
            // set and the end is not before the start.
            SubmitEnabled = SelectedEndDate >= SelectedStartDate;
        }
        #endregion
    }
}
