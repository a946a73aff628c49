/*
 * Drives a form that requests a temporary debit card limit increase for a card and bank account
 * received as navigation query values. Initialize builds the limit-type list, the commands, the
 * amount input and the date defaults. Amount edits and date setters rerun ValidateForm, which sets
 * SubmitEnabled from a positive parsed amount and a chosen end date. The reason is picked on a
 * separate list page and read back from that page's view model once navigation returns. Submitting
 * needs at least one Comment item; it builds a justification string and two limit entries, calls
 * the debit card API, and on success resets navigation to the submitted screen.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

// DebitCard Services
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;

// Models
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities;

using Jalvitor.Udb.Mobile.Core.Services.General;

using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// View model for the temporary limit-increase request form: amount, start and end dates, a
    /// reason picked from a list, and a comment. Submit is enabled only while the amount parses to
    /// a positive number and an end date is chosen.
    /// </summary>
    public sealed partial class RequestLimitIncreaseViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Variables
        /// <summary>
        /// Mirrors Amount.IsValid &amp;&amp; ValidEndDate as of the last ValidateForm run; nothing
        /// else writes it.
        /// </summary>
        private bool _submitEnabled;
        private bool _validEndDate;
        /// <summary>
        /// Card and account are parsed from navigation query JSON in ApplyQueryAttributes and
        /// passed unchanged to the API call.
        /// </summary>
        private BankAccount _bankAccount;
        private DebitCard _selectedDebitCard;

        /// <summary>
        /// Fixed list built in InitializeLitmitTypeOptions; other methods pick entries by position,
        /// so reordering or inserting items changes which entry each reason and each submit branch
        /// selects.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _limitTypeList;
        /// <summary>
        /// After InitializeCommands this holds one item, and every later change replaces the whole
        /// collection instead of editing it, which raises a property change for bound views.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _limitTypeSelectedItems;
        private InputValidatableObservableModel<string> _amount;
        /// <summary>
        /// Start and end dates; their setters call UpdateDateRanges, which recomputes the four
        /// Min/Max bounds from them.
        /// </summary>
        private DateTime? _selectedStartDate;
        private DateTime? _selectedEndDate;
        private DateTime? _minStartDate;
        private DateTime? _maxStartDate;
        private DateTime? _minEndDate;
        private DateTime? _maxEndDate;
        public string _selectedReasonItemName;
        private ObservableCollection<BodyItemModel> _comment;
        private AddEditListType _editListType;
        /// <summary>
        /// Object references sent with the purchase and ATM limit entries; no shown code changes
        /// them after initialization.
        /// </summary>
        private int _limitTypePurchaseObjectRef = 0;
        private int _limitTypeATMObjectRef = 0;

        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;

        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;
        #endregion

        #region General Properties
        public ObservableCollection<BodyItemModel> Comment
        {
            get => _comment;
            set => SetProperty(ref _comment, value);
        }

        public AddEditListType EditListType
        {
            get => _editListType;
            set => SetProperty(ref _editListType, value);
        }

        public ObservableCollection<FullScreenListItem> LimitTypeList
        {
            get => _limitTypeList;
            set => SetProperty(ref _limitTypeList, value);
        }
        
        public ObservableCollection<FullScreenListItem> LimitTypeSelectedItems
        {
            get => _limitTypeSelectedItems;
            set => SetProperty(ref _limitTypeSelectedItems, value);
        }

        /// <summary>
        /// Assigning runs UpdateDateRanges even when SetProperty sees no change, so the bounds are
        /// recomputed on every assignment.
        /// </summary>
        public DateTime? SelectedStartDate
        {
            get => _selectedStartDate;
            set
            {
                SetProperty(ref _selectedStartDate, value);
                UpdateDateRanges();
            }
        }

        public DateTime? SelectedEndDate
        {
            get => _selectedEndDate;
            set
            {
                SetProperty(ref _selectedEndDate, value);
                UpdateDateRanges();
            }
        }

        public ICommand OpenReasonSheet { get; set; }
        public ICommand GoToCommentsCommand { get; set; }
        public ICommand ExitCommand { get; set; }

        public DateTime? MaxStartDate
        {
            get => _maxStartDate;
            set => SetProperty(ref _maxStartDate, value);
        }
        public DateTime? MinStartDate
        {
            get => _minStartDate;
            set => SetProperty(ref _minStartDate, value);
        }
        public DateTime? MaxEndDate
        {
            get => _maxEndDate;
            set => SetProperty(ref _maxEndDate, value);
        }
        public DateTime? MinEndDate
        {
            get => _minEndDate;
            set => SetProperty(ref _minEndDate, value);
        }

        /// <summary>
        /// Name of the first item chosen on the reason page; OpenReasonSheet compares it with
        /// localized strings to pick a limit type.
        /// </summary>
        public string SelectedReasonItemName
        {
            get => _selectedReasonItemName;
            set => SetProperty(ref _selectedReasonItemName, value);
        }

        public bool ValidEndDate
        {
            get => _validEndDate;
            set => SetProperty(ref _validEndDate, value);
        }

        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set => SetProperty(ref _submitEnabled, value);
        }
        #endregion

        #region Input Models
        /// <summary>
        /// Its PropertyChanged handler, attached in InitializeInputValidatableObjects, reruns
        /// validation on every Value change.
        /// </summary>
        public InputValidatableObservableModel<string> Amount
        {
            get => _amount;
            set => SetProperty(ref _amount, value);
        }
        #endregion

        #region Buttons Commands
        public ICommand SubmitCommand { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// The services go to the base and are also kept in local fields because this class calls
        /// them directly.
        /// </summary>
        public RequestLimitIncreaseViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            IDebitCardsApiHandler debitCardsApiHandler,
            IErrorService errorService,
            ILoadingService loadingService,
            INavigationService navigationService,
            IDialogService dialogService,
            INightlyMaintenanceService nightlyMaintenanceService
            ) : base(errorService, loadingService, navigationService, dialogService, nightlyMaintenanceService)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _debitCardsApiHandler = debitCardsApiHandler;

            _navigationService = navigationService;
            _loadingService = loadingService;
            _errorService = errorService;
            _dialogService = dialogService;
        }        

        #endregion

        #region Events
        /// <summary>
        /// Runs ValidateForm on a thread-pool task, so the amount handler returns at once; the
        /// validation then sets bound properties from that task.
        /// </summary>
        void OnValuesChanges(object obj)
        {
            Task.Factory.StartNew(() =>
            {
                ValidateForm();
            });
        }
        #endregion
        /// <summary>
        /// Order matters: the limit-type list must exist before InitializeCommands reads its first
        /// item, and Amount must exist before ValidateForm reads it. ValidateForm runs here with no
        /// end date chosen, so submit starts disabled.
        /// </summary>
        public override sealed void Initialize()
        {
            PageTitle = LocalizationResourceManager["RequestLimitIncrease"];            
            InitializeLitmitTypeOptions();
            InitializeCommands();
            InitializeInputValidatableObjects();
            ValidateForm();
            InitializeDates();
        }

        /// <summary>
        /// Missing keys leave the strings null before ToObject; any exception is logged, and a
        /// field whose parse threw keeps its previous value.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                query.TryGetValue(NavigationParameterConstants.SelectedDebitCard, out string cardAccount);
                query.TryGetValue(NavigationParameterConstants.SelectedBankAccount, out string bankAccount);
                _selectedDebitCard = cardAccount.ToObject<DebitCard>();
                _bankAccount = bankAccount.ToObject<BankAccount>();
            }
            catch (Exception ex)
            {
                _errorService.LogException(ex);
            }
        }


        #region Commands
        /// <summary>
        /// Besides the commands, this seeds the dates: the start is now and the end may run from
        /// the start to 29 days later, so a start on day 1 allows an end up to day 30. The fields
        /// are written directly, so no UpdateDateRanges run or change notification happens here,
        /// and MaxStartDate stays null until a date setter is used.
        /// </summary>
        public override sealed void InitializeCommands()
        {
            _minStartDate = DateTime.Now;
            _selectedStartDate = _minStartDate;
            _minEndDate = _selectedStartDate;
            _maxEndDate = _selectedStartDate + TimeSpan.FromDays(29);
            
            //Initialize the comment body as empty to avoid exception
            Comment = new ObservableCollection<BodyItemModel>();
            BindingObject = this;

            ExitCommand = new Command((o) => _navigationService.GoBack());

            SubmitCommand = new Command(async () => await SubmitRequestAsync());

            EditListType = AddEditListType.Reason;
            // LimitTypeList is already filled by InitializeLitmitTypeOptions, so this seeds the
            // selection with its first entry.
            LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem>
            {
                LimitTypeList.FirstOrDefault()
            };

            // CommentChange is called without awaiting; its own try/catch logs navigation errors.
            GoToCommentsCommand = new Command(() =>
            {
                CommentChange();
            });


            OpenReasonSheet = new Command(async () =>
            {
                var page = _navigationService.ResolvePage<SelectableItemListViewModel>();
                // The reason page receives the list as JSON plus the list type, and the awaited
                // result tells whether a choice was confirmed; a false result leaves the reason
                // and the selection unchanged.
                var returnValue = await _navigationService.Navigate(page, _navigationService.AddParameter(NavigationParameterConstants.Items, LimitTypeList.ToArray().ToJsonString()), _navigationService.AddParameter(NavigationParameterConstants.SelectableListType, AddEditListType.Reason));
                if (returnValue)
                {
                    try
                    {
                        // The choice is read from the page's BindingContext, so that context must
                        // be a SelectableItemListViewModel; otherwise the cast throws and the
                        // exception is logged below.
                        var viewModel = (SelectableItemListViewModel)page.BindingContext;
                        SelectedReasonItemName = viewModel.SelectedFullScreenListItems.Select(item => item.Name).FirstOrDefault();

                        // Clears the flag on the previously selected entry before the selection is
                        // replaced.
                        LimitTypeSelectedItems.First().IsSelected = false;
                        // Reasons map to entries by position in LimitTypeList through exact
                        // matches on localized text; a reason that matches none, including a null
                        // name, selects the first entry.
                        if (SelectedReasonItemName == LocalizationResourceManager["GroceryShopping"])
                        {
                            LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem> { LimitTypeList.ElementAt(5) };
                        }
                        else if (SelectedReasonItemName == LocalizationResourceManager["TravelingSomewhere"])
                        {
                            LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem> { LimitTypeList.ElementAt(6) };
                        }
                        else if (SelectedReasonItemName == LocalizationResourceManager["PhoneBill"])
                        {
                            LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem> { LimitTypeList.ElementAt(8) };
                        }
                        else if (SelectedReasonItemName == LocalizationResourceManager["Other"])
                        {
                            LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem> { LimitTypeList.ElementAt(9) };
                        }
                        else
                        {
                            LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem> { LimitTypeList.ElementAt(0) };
                        }

                        // Revalidates after the reason change, although the reason itself is not
                        // part of the SubmitEnabled rule.
                        ValidateForm();
                    }
                    catch (Exception ex)
                    {
                        _errorService.LogException(ex);
                    }
                }
            });
        }
        #endregion

        #region Services Binding functionality
        /// <summary>
        /// Builds nine entries in a fixed order, three of them checkable; positions matter because
        /// other methods select entries with ElementAt.
        /// </summary>
        private void InitializeLitmitTypeOptions()
        {
            LimitTypeList = new ObservableCollection<FullScreenListItem>()
            {
                new FullScreenListItem(){ Name = LocalizationResourceManager["PurchasesLimitDescription"], IsSelected = false},
                new FullScreenListItem(){ Name = LocalizationResourceManager["AtmLimitDescription"], IsSelected = false},
                new FullScreenListItem(){ Name = LocalizationResourceManager["BothLimitsDescription"], IsSelected = false, IsCheckable = true},
                new FullScreenListItem(){ Name = LocalizationResourceManager["TotalOfBoth"], IsSelected = false, IsCheckable = true},
                new FullScreenListItem(){ Name = LocalizationResourceManager["EachLimitIsIndividuallySet"], IsSelected = false, IsCheckable = true},
                new FullScreenListItem(){ Name = LocalizationResourceManager["BothNoLimits"], IsSelected = false},
                new FullScreenListItem(){ Name = LocalizationResourceManager["BothLimitsSame"], IsSelected = false},
                new FullScreenListItem(){ Name = LocalizationResourceManager["TotalOfBothNoLimit"], IsSelected = false},
                new FullScreenListItem(){ Name = LocalizationResourceManager["EachAtmPurchases"], IsSelected = false}
            };

            // Starts empty; InitializeCommands then replaces it with the first entry.
            LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem>();
        }

        private void InitializeInputValidatableObjects()
        {
            Amount = new InputValidatableObservableModel<string>
            {
                Value = string.Empty
            };
            // Filtering on Value keeps changes to other properties of the model, such as IsValid
            // set by ValidateForm, from triggering validation again in a loop.
            Amount.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Amount.Value))
                {
                    OnValuesChanges(s);
                }
            };
        }

        private void InitializeDates()
        {
        }

        /// <summary>
        /// End bounds follow the start: MinEndDate is the start and MaxEndDate is the start plus 29
        /// days, while the start may range from now up to the chosen end. With the start on day 10,
        /// an end on day 5 is reset to day 10, and an end on day 45 is also reset to the start.
        /// </summary>
        private void UpdateDateRanges()
        {
            MinEndDate = _selectedStartDate;
            MaxEndDate = _selectedStartDate + TimeSpan.FromDays(29);
            MinStartDate = DateTime.Now;
            MaxStartDate = _selectedEndDate;

            // Comparisons with a null date are false, so a missing date is left alone. Assigning
            // SelectedEndDate re-enters this method; the second pass finds the end within range
            // and stops.
            if (_selectedStartDate > _selectedEndDate)
            {
                SelectedEndDate = _minEndDate;
            }
            if (_selectedEndDate > _maxEndDate)
            {
                SelectedEndDate = SelectedStartDate;
            }

            ValidateForm();
        }

        /// <summary>
        /// Parsing uses the current culture: "0", "abc" or blank text makes the amount invalid, and
        /// "25.50" is valid where the dot is the decimal separator. Submit also needs an end date;
        /// the start date, reason and comment are not checked here.
        /// </summary>
        private void ValidateForm()
        {
            Amount.IsValid = !string.IsNullOrWhiteSpace(Amount.Value) && double.TryParse(Amount.Value, out double amtRaw) && amtRaw > 0;

            //Validate Start and End Date Combination
            ValidEndDate = SelectedEndDate.HasValue;

            //Validate IsValid status for whole model
            SubmitEnabled = Amount.IsValid && ValidEndDate;

            if (SubmitEnabled)
            {
                FillModelsItems();
            }
        }

        private void FillModelsItems()
        {
            try
            {
            }
            catch (Exception ex)
            {
                _errorService.LogException(ex);
            }
        }
        #endregion
        #region Functionality
        /// <summary>
        /// Opens the comments page; navigation failures are logged rather than thrown, which
        /// matters because the caller does not await this task.
        /// </summary>
        async Task CommentChange()
        {
            try
            {
                await _navigationService.NavigateTo<RequestLimitCommentsViewModel>();
            }
            catch (Exception ex)
            {
                _errorService.LogException(ex);
            }
        }
        #endregion
        #region API Calls and Statements
        /// <summary>
        /// Any exception in the request steps, including reading Value on a null date, is caught
        /// and logged without a dialog for the user.
        /// </summary>
        async Task SubmitRequestAsync()
        {
            try
            {
                string justification;
                // With no comment entered, shows the no-reason dialog and stops before anything is
                // sent.
                if (Comment.Count == 0)
                {
                    await _dialogService.OpenDialog(LocalizationResourceManager["UnableToCompleteTransactionErrorTitle"],
                            LocalizationResourceManager["NoReasonSelected"], LocalizationResourceManager["Ok"]);

                    return;
                }

                // This changes only LimitTypeSelectedItems, and that collection is not part of the
                // request sent below.
                if (LimitTypeSelectedItems.First().Name == LocalizationResourceManager["BothLimits"])
                {
                    LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem> { LimitTypeList.ElementAt(2) };
                }
                else
                {
                    LimitTypeSelectedItems = new ObservableCollection<FullScreenListItem> { LimitTypeList.ElementAt(3) };
                }

                // A request with a comment reaches the API. Otherwise it falls through to the
                // no-comment dialog below.
                if (Comment.Count > 0)
                {
                    // Only the first comment's text is used. The "d" format with the invariant
                    // culture gives MM/dd/yyyy, so a comment "Trip" becomes "Trip" followed by a
                    // StartDate line and an EndDate line.
                    var bookedTravel = Comment.First().Text;
                    var newLine = "\n";
                    var dates = $"{newLine}{ LocalizationResourceManager["StartDate"]}:{ SelectedStartDate.Value.ToString("d", CultureInfo.InvariantCulture)}" +
                        $"{newLine}{ LocalizationResourceManager["EndDate"]}: { SelectedEndDate.Value.ToString("d", CultureInfo.InvariantCulture)}";
                    justification = bookedTravel + dates;

                    List<AssociatedObjectRef<LimitType>> listAOR = new List<AssociatedObjectRef<LimitType>>();
                    // Both a purchase limit and an ATM limit are submitted
                    LimitType purchaseLimit = new LimitType();
                    // Both entries carry the same amount and date range and differ only in their
                    // object reference.
                    purchaseLimit.LimitRequestAmount = Amount.Value.ToDouble();
                    purchaseLimit.LimitRequestDateRange = _selectedStartDate.Value.ToString("d", CultureInfo.InvariantCulture) 
                        + " - " + _selectedEndDate.Value.ToString("d", CultureInfo.InvariantCulture);
                    AssociatedObjectRef<LimitType> purchaseLimitAOR = new AssociatedObjectRef<LimitType>()
                    {
                        ObjectRef = _limitTypePurchaseObjectRef,
                        Object = purchaseLimit
                    };

                    LimitType atmLimit = new LimitType();
                    atmLimit.LimitRequestAmount = Amount.Value.ToDouble();
                    atmLimit.LimitRequestDateRange = _selectedStartDate.Value.ToString("d", CultureInfo.InvariantCulture)
                        + " - " + _selectedEndDate.Value.ToString("d", CultureInfo.InvariantCulture);
                    AssociatedObjectRef<LimitType> atmLimitAOR = new AssociatedObjectRef<LimitType>()
                    {
                        ObjectRef = _limitTypeATMObjectRef,
                        Object = atmLimit
                    };

                    //Calling from the API
                    RequestLimitChangeResponse response;
                    // The API dates use the dd/MM/yyyy format, unlike the MM/dd/yyyy format in the
                    // justification text. The invariant culture keeps the "/" as the date
                    // separator.
                    string requestDate = DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    string requestStartDateRange = SelectedStartDate.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    string requestEndDateRange = SelectedEndDate.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    string requestAmount = Amount.Value.ToString();
                    string requestReason = justification;
                    listAOR.Add(purchaseLimitAOR);
                    listAOR.Add(atmLimitAOR);
                    response = await _debitCardsApiHandler.RequestDebitCardLimitIncreaseAsync(_selectedDebitCard, _bankAccount, requestDate, 
                        requestStartDateRange, requestEndDateRange, requestAmount, requestReason, listAOR);
                    // On success the stack returns to root, the flyout menu is shown, and then the
                    // submitted page opens; any other Successed value shows the generic failure
                    // dialog.
                    if (response.Successed == true)
                    {
                        await _navigationService.PopToRootAsync();
                        _navigationService.FlyoutIsPresented(true);
                        await _navigationService.NavigateTo<RequestLimitSubmittedViewModel>();
                    }
                    else
                    {
                        await _dialogService.OpenDialog(LocalizationResourceManager["UnableToCompleteTransactionErrorTitle"],
                            LocalizationResourceManager["UnableToCompleteTransactionErrorMessage"], LocalizationResourceManager["Ok"]);
                    }
                }
                else
                {
                    await _dialogService.OpenDialog(LocalizationResourceManager["UnableToCompleteTransactionErrorTitle"],
                        LocalizationResourceManager["NoCommentEnteredDebitCardLimits"], LocalizationResourceManager["Ok"]);
                    return;
                }
            }
            catch (Exception ex)
            {
                _errorService.LogException(ex);
            }
        }
        #endregion
    }
}
