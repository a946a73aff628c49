/*
 * Backs the statements and documents screen. It keeps filter choices (accounts, document types,
 * year periods and a text date range) in static members that every instance shares, asks the
 * documents API for statements and tax documents, ties each document to an account and rebuilds
 * the shown collection. OnAppearing either passes the documents DataController already holds to
 * StatementsDocumentsOnDocumentsCollectionChanged or calls UpdateCache, which fetches documents,
 * stores them in DataController and the local cache, then calls that handler. The handler rebuilds
 * the account, type and year filter lists, decides IsFiltered and refreshes the view.
 * ApplyQueryAttributes narrows the request UpdateCache sends, so it has to run before the fetch it
 * should affect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Documents;
using Jalvitor.Udb.Models.Documents.V2;
using Shiny;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities;
using AccountType = Jalvitor.Udb.Models.Accounts.AccountType;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios;
using CommunityToolkit.Mvvm.Messaging;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    /// <summary>
    /// Statements and documents view model.
    /// </summary>
    public sealed partial class StatementsDocumentsViewModel : BaseViewModel, ILayoutManagerSupport, IQueryAttributable
    {
        #region Fields
        /// <summary>
        /// Injected services, assigned once in the constructor and kept for the life of the view
        /// model.
        /// </summary>
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly IToastService _toastService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly ICommandManager _commandManager;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IPermissionHelper _permissionHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IDocumentsApiHelper _documentsApiHelper;
        private readonly IDocumentsHandler _documentsHandler;
        private readonly IAccountApiHandler _accountApiHandler;
        /// <summary>
        /// Accounts the filter list and the document-to-account matching are built from; filled on
        /// demand from DataController or the accounts API in UpdateCache and
        /// UpdateExistingAccountTypes.
        /// </summary>
        private AllAccountResponse _accountsResponse;
        private bool _noDocumentsLabelVisibility = false;
        private bool _isFilterEnabled = false;
        private bool _isFiltered = false;

        /// <summary>
        /// Tenant name taken from the API URL with HTML tags trimmed; AddAccount keeps accounts
        /// whose product code starts with it.
        /// </summary>
        private readonly string bankName;
        /// <summary>
        /// The same tenant name without trimming; AddAccount receives it as its accountType
        /// argument and compares it, as "{name} Account WD", with an account's ProductTypeName.
        /// </summary>
        private readonly string bankNameFull;

        private ObservableCollection<StatementsDocumentsDisplayModel> _documentsCollectionDisplay;
        private string _noDocumentsAndFiltersText;
        /// <summary>
        /// True until the first OnAppearing, which uses it to choose between the documents already
        /// held and a refresh; UpdateCache also reads it to decide whether its empty-result path
        /// shows loading.
        /// </summary>
        private bool isFirstTime = true;
        private bool _hasReadWritePermission = false;

        /// <summary>
        /// Set by ApplyQueryAttributes to a single-entry list holding the account number passed to
        /// the page.
        /// </summary>
        public List<string> _queryAccountNumbers;
        private List<StatementsDocumentType> _documentTypesQueryFilters;
        /// <summary>
        /// When true, UpdateCache sends a request with only the document subtypes and the
        /// semi-masked account numbers, with no date range, account types or sort order.
        /// </summary>
        private bool _isFromQuery;
        private bool _isClickEnabled;
        #endregion

        #region Properties
        public ILayoutManager LayoutManager { get; }
        public bool IsFilterEnabled { get => _isFilterEnabled; set => SetProperty(ref _isFilterEnabled, value); }
        /// <summary>
        /// Besides storing the value, the setter picks the filter button colour from the
        /// application resources. Because the resource indexer is read every time,
        /// Application.Current and both colour keys must exist whenever IsFiltered is set,
        /// including in the constructor.
        /// </summary>
        public bool IsFiltered
        {
            get => _isFiltered;
            set
            {
                SetProperty(ref _isFiltered, value);
                // Runs whether or not SetProperty saw a change, so setting the same value again
                // still reassigns the colour.
                FilterBackgroundColor = value ? (Color)Application.Current.Resources["FilterButtonBackgroundColorActivated"] : (Color)Application.Current.Resources["FilterButtonBackgroundColorDeactivated"];
            }
        }
        public Color FilterBackgroundColor { get => _filterBackgroundColor; set => SetProperty(ref _filterBackgroundColor, value); }
        public bool NoDocumentsLabelVisibility { get => _noDocumentsLabelVisibility; set => SetProperty(ref _noDocumentsLabelVisibility, value); }
        public string NoDocumentsAndFiltersText { get => _noDocumentsAndFiltersText; set => SetProperty(ref _noDocumentsAndFiltersText, value); }
        public ObservableCollection<StatementsDocumentsDisplayModel> DocumentsCollectionDisplay { get => _documentsCollectionDisplay; set => SetProperty(ref _documentsCollectionDisplay, value); }

        public AllAccountResponse AccountsResponse { get => _accountsResponse; set => SetProperty(ref _accountsResponse, value); }

        public List<string> QueryAccountNumbers { get => _queryAccountNumbers; set => SetProperty(ref _queryAccountNumbers, value); }

        public List<StatementsDocumentType> DocumentTypesQueryFilters { get => _documentTypesQueryFilters; set => SetProperty(ref _documentTypesQueryFilters, value); }

        public bool IsFromQuery
        {
            get => _isFromQuery;
            set => SetProperty(ref _isFromQuery, value);
        }
        private ICommand _openFileCommand = null;
        private ICommand _shareFileCommand = null;
        private ICommand _openFiltersCommand = null;
        public ICommand OpenFileCommand { get => _openFileCommand; set => SetProperty(ref _openFileCommand, value); }
        public ICommand ShareFileCommand { get => _shareFileCommand; set => SetProperty(ref _shareFileCommand, value); }
        public ICommand OpenFiltersCommand { get => _openFiltersCommand; set => SetProperty(ref _openFiltersCommand, value); }

        /// <summary>
        /// Static, so one sort choice is shared by every instance; the constructor resets it to
        /// None. UpdateCache asks for ascending order unless it is Desc, so None sorts ascending.
        /// </summary>
        public static StatementsDocumentsSortingDirection SortingDirection
        {
            get => _sortingDirection;
            set => _sortingDirection = value;
        }
        private static StatementsDocumentsSortingDirection _sortingDirection;

        /// <summary>
        /// Static filter state shared by every instance and by the filters page.
        /// UpdateExistingAccountTypes creates it when missing. UpdateCache and
        /// UpdateDocumentsDisplayList read Filters.FilterPeriods and the other lists without null
        /// checks, so the filters must exist before they run.
        /// </summary>
        public static StatementsDocumentsFilterDataModel Filters
        {
            get => _filters;
            set => _filters = value;
        }
        private static StatementsDocumentsFilterDataModel _filters;

        public static bool IsFiltersUpdated;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="T:StatementsDocumentsViewModel"/> class.
        /// </summary>
        /// <param name="errorService">Error service.</param>
        /// <param name="loadingService">Loading service.</param>
        /// <param name="navigationService">Navigation service.</param>
        /// <param name="documentsApiHelper">Documents api helper.</param>
        /// <param name="localCacheHelper">Local cache helper.</param>
        /// <param name="localStorageKeyHandler">Local storage key handler.</param>
        /// <param name="toastService">Toast service.</param>
        /// <param name="layoutManager">Layout manager.</param>
        /// <param name="commandManager">Command manager.</param>
        /// <param name="permissionHelper">Permission helper service.</param>
        /// <param name="resourceManager">Resource manager.</param>
		/// <param name="documentsHandler">Documents handler.</param>
        /// <param name="accountApiHandler">Account api handler.</param>
        public StatementsDocumentsViewModel(
            IErrorService errorService,
            ILoadingService loadingService,
            INavigationService navigationService,
            IToastService toastService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILayoutManager layoutManager,
            ICommandManager commandManager,
            IPermissionHelper permissionHelper,
            ILocalCacheHelper localCacheHelper,
            IResourceManager resourceManager,
            IDocumentsApiHelper documentsApiHelper,
            IDocumentsHandler documentsHandler,
            IAccountApiHandler accountApiHandler)
        {
            _errorService = errorService;
            _loadingService = loadingService;
            _navigationService = navigationService;
            _toastService = toastService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _layoutManager = layoutManager;
            // Max and middle layout states are both Half, so the sheet that LayoutManager drives
            // never goes past half height.
            _layoutManager.MaxState = LayoutState.Half;
            _layoutManager.MiddleState = LayoutState.Half;
            _commandManager = commandManager;
            _localCacheHelper = localCacheHelper;
            _permissionHelper = permissionHelper;
            _resourceManager = resourceManager;
            _documentsApiHelper = documentsApiHelper;
            _documentsHandler = documentsHandler;
            _accountApiHandler = accountApiHandler;
            // Setting IsFiltered here also sets the initial, deactivated filter button colour
            // through its setter.
            IsFilterEnabled = true;
            IsFiltered = false;
            // The sort field is static, so every new instance starts unsorted even if an earlier
            // instance chose a direction.
            _sortingDirection = StatementsDocumentsSortingDirection.None;

            // TenantFromUrl derives the name from the configured API URL; only this copy is
            // trimmed of HTML tags.
            bankName = ConfigManagement
                .TenantFromUrl(ConfigManagement.Configuration
                    .API_URL)
                .TrimHtmlTags();

            bankNameFull = ConfigManagement
                .TenantFromUrl(ConfigManagement.Configuration
                    .API_URL);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        public override void InitializeCommands()
        {
            // Both file commands take the tapped StatementsDocumentsModel as their parameter and
            // hand it to the documents handler to open or share.
            OpenFileCommand = _commandManager.CreateCommand<StatementsDocumentsModel>(async model => await _documentsHandler.OpenDocumentAsync(model));
            ShareFileCommand = _commandManager.CreateCommand<StatementsDocumentsModel>(async model => await _documentsHandler.ShareDocumentAsync(model));
            // The filters page changes the static Filters; the view model picks up those changes
            // in OnAppearing when the page is shown again.
            OpenFiltersCommand = _commandManager.CreateCommand(OpenFiltersPage);
        }

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        public override void Initialize()
        {
            // Sets only the empty-result text; the documents are loaded later by OnAppearing.
            NoDocumentsAndFiltersText = StatementsDocumentsLocalizableStrings.NoDocumentsFoundFiltersText;
        }

        /// <summary>
        /// Applies the query attributes.
        /// </summary>
        /// <param name="query">Query.</param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A page opened without a query (from the menu) is handed an empty one.
            if (!query.ContainsKey(ApplicationConstants.MobilePages.QueryParameters.SelectedAccountNumberKey))
                return;
            // Only the account key is checked. The document type key is then read by indexer, so a
            // query that has an account but no type key throws; a non-numeric type value makes
            // Convert.ToInt32 throw FormatException.
            IsFromQuery = true;
            QueryAccountNumbers = new List<string>
            {
                query[ApplicationConstants.MobilePages.QueryParameters.SelectedAccountNumberKey]
            };

            // The type value arrives as text and is cast to the enum by its number, so any integer
            // is accepted even if no enum member has that value.
            DocumentTypesQueryFilters = new List<StatementsDocumentType>
            {
                (StatementsDocumentType)Convert.ToInt32(query[ApplicationConstants.MobilePages.QueryParameters.StatementDocTypeKey])
            };
        }

        /// <summary>
        /// Updates the documents display list.
        /// </summary>
        /// <param name="documents">Documents.</param>
        private void UpdateDocumentsDisplayList(List<StatementsDocumentsModel> documents)
        {
            // Looks up the period entry named after the device's current year, such as "2024"; it
            // is null when no document in the list came from that year.
            var yearsSelected = Filters.FilterPeriods.FirstOrDefault(f => f.Name == DeviceTime.Now.Year.ToString());
            // When the only selected period is the current year and no explicit range is set, that
            // year is deselected and both ends of the range are set to September 1 of the previous
            // year. With the current year 2024 the range becomes "09/01/2023" to "09/01/2023",
            // which the lines below widen to the whole of September 2023. If the current year is
            // not the selected period, or no period is named after it, the block is skipped.
            if (yearsSelected != null && yearsSelected.IsSelected && Filters.FilterPeriods.Count(f => f.IsSelected) == 1 && Filters.FilterPeriods.Count != 1 && string.IsNullOrEmpty(Filters.FilterFromText) && string.IsNullOrEmpty(Filters.FilterToText)) // Si aplica solo el año actual
            {
                // The current year is deselected so that the range set below, not the year,
                // decides the period.
                yearsSelected.IsSelected = false;

                var currentYear = int.Parse(yearsSelected.Name);
                // September 1 of the year before the selected year, e.g. 2024 gives 2023-09-01.
                var date = new DateTime(currentYear - 1, 9, 1);

                // The invariant culture keeps the "MM/dd/yyyy" layout that the fixed-position
                // parsing below needs.
                Filters.FilterFromText = Filters.FilterToText = date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }

            // Only accounts still switched on in the filters take part; none selected means no
            // document passes the account check below.
            var selectedAccounts = Filters.FilterAccounts.Where(s => s.IsSelected).ToList();

            // The range text is read by position: characters 0-1 are the month and 6-9 the year,
            // so both texts must be in the "MM/dd/yyyy" layout with two-digit months. For
            // "09/01/2023" this gives year 2023, month 9 and 30 days.
            var lastDay = DateTime.DaysInMonth(int.Parse(Filters.FilterToText.Substring(6, 4)), int.Parse(Filters.FilterToText.Substring(0, 2)));
            // The day of FilterFromText is ignored and the range starts on the first of its month:
            // "09/15/2023" becomes September 1, 2023 at midnight local time.
            var dateFrom = DateTime.Parse($"{int.Parse(Filters.FilterFromText.Substring(0, 2))}/01/{Filters.FilterFromText.Substring(6, 4)}", System.Globalization.CultureInfo.InvariantCulture);
            // The day of FilterToText is replaced by the month's last day: "09/01/2023" becomes
            // September 30, 2023 at midnight, the start of that day, not its end.
            var dateTo = DateTime.Parse($"{int.Parse(Filters.FilterToText.Substring(0, 2))}/{lastDay}/{int.Parse(Filters.FilterToText.Substring(6, 4))}", System.Globalization.CultureInfo.InvariantCulture);

            // Only documents whose OrderId matches a selected account survive (a new account is
            // selected). Documents without DocumentInfo are dropped here
            // because later steps read DocumentInfo.CreateTime.
            var filteredDocuments = documents.Where(d => d != null)
                .Where(d => selectedAccounts.Any(s => s.OrderId == d.OrderId) && d.DocumentInfo != null).ToList();

            // Type filtering applies only when FilterType exists and some, but not all, entries
            // are selected. With 3 types and 2 selected, it runs. With all 3 selected, or with no
            // list, every type passes and the else branch is used.
            if (Filters.FilterType != null && Filters.FilterType.Count != Filters.FilterType.Count(d => d.IsSelected))
            { // Si documentTypeFilters no es null y no está seleccionado todos.
                // Keeps documents whose TypeName matches a selected type name and copies each one
                // into a new model. DocumentInfo is copied by reference, so writes into
                // DocumentInfo below also change the original document.
                var filterBySelectedDocumentType = filteredDocuments.Where(f => Filters.FilterType.Any(s => s.Name == f.TypeName && s.IsSelected)).Select(
                    f => new StatementsDocumentsModel
                      {
                          DocumentsDate = f.DocumentsDate,
                          DocumentsKey = f.DocumentsKey,
                          Downloadables = f.Downloadables,
                          FromDateMonth = f.FromDateMonth,
                          FromDateYear = f.FromDateYear,
                          IsDocumentAvailableOffline = f.IsDocumentAvailableOffline,
                          IsOpenEnabled = f.IsOpenEnabled,
                          IsShareEnabled = f.IsShareEnabled,
                          IsSkeleton = f.IsSkeleton,
                          OrderId = f.OrderId,
                          Status = f.Status,
                          TypeName = f.TypeName,
                          StatusColor = f.StatusColor,
                          TextColor = f.TextColor,
                          DocumentInfo = f.DocumentInfo,
                          AccountName = f.AccountName,
                          MaskedAccountNumber = f.MaskedAccountNumber
                      }
                ).ToList();

                // Sets DocumentInfo.DocumentDate from CreateTime read as Unix epoch time.
                filterBySelectedDocumentType.ForEach(fbsdt => fbsdt.DocumentInfo.DocumentDate = Helpers.CommonFeatures.TryGetDateTimeOffsetFromUnixEpoch(fbsdt.DocumentInfo.CreateTime));

                if (Filters.FilterPeriods != null)
                { // Si Filters.FilterPeriods no es null.
                    // DocumentsDate is recomputed from CreateTime so the period check below
                    // compares creation times.
                    filterBySelectedDocumentType.ForEach(f => f.DocumentsDate = Helpers.CommonFeatures.TryGetDateTimeOffsetFromUnixEpoch(f.DocumentInfo.CreateTime));
                    
                    // Inclusive check against the month-aligned range, with both ends converted
                    // from local time to UTC before comparing.
                    var filterDate = filterBySelectedDocumentType.Where(
                         w => dateFrom.ToUniversalTime() <= (DateTime)w.DocumentsDate
                        && (DateTime)w.DocumentsDate <= dateTo.ToUniversalTime()
                    );

                    // The result replaces the whole display collection rather than updating it in
                    // place.
                    DocumentsCollectionDisplay = AddDocumentsToDisplay(filterDate.ToList());
                }
                else
                { // Si Filters.FilterPeriods es null.
                    DocumentsCollectionDisplay = AddDocumentsToDisplay(filterBySelectedDocumentType);
                }
            }
            else
            { // Si documentTypeFilters es null o está seleccionado todos de entrada.
                if (Filters.FilterPeriods != null)
                { // Si documentTypeFilters y Filters.FilterPeriods no son null.
                    // Without type filtering the original documents are used, so their
                    // DocumentsDate values are overwritten here.
                    filteredDocuments.ForEach(f => f.DocumentsDate = Helpers.CommonFeatures.TryGetDateTimeOffsetFromUnixEpoch(f.DocumentInfo.CreateTime));
                    var filterDate = filteredDocuments.Where(
                        w => dateFrom.ToUniversalTime() <= (DateTime)w.DocumentsDate
                       && (DateTime)w.DocumentsDate <= dateTo.ToUniversalTime()
                   );

                    DocumentsCollectionDisplay = AddDocumentsToDisplay(filterDate.ToList());
                }
                else
                { // Si documentTypeFilters y Filters.FilterPeriods son null.
                    DocumentsCollectionDisplay = AddDocumentsToDisplay(filteredDocuments);
                }
            }

            // The empty-list label follows the collection this method has just built.
            NoDocumentsLabelVisibility = DocumentsCollectionDisplay.Count == 0;
        }

        /// <summary>
        /// Opens the filters page.
        /// </summary>
        private async void OpenFiltersPage()
        {
            // Async void: the awaited navigation runs without the caller waiting, and an exception
            // from it is not caught here.
            await _navigationService.PushToFilters();
        }

        /// <summary>
        /// Apply filters.
        /// </summary>
        private async void ApplyFilters()
        {
            // Actualizar on la data.
            try
            {
                // Pops the layout state being polled, refreshes, then reloads. UpdateCache is
                // async void and handles its own exceptions after its first await, so this catch
                // mainly covers the steps before it returns.
                _layoutManager.PopStates(_layoutManager.PolledState);
                Refresh();
                await DoMagicAsync(() => UpdateCache(), true);
            }
            catch (Exception ex)
            {
                // Logs the message and, when present, the inner message, then reports through
                // NotifyError like the other failure paths.
                Log.Error($"Jalvitor Mobile - {nameof(StatementsDocumentsViewModel)} - {nameof(ApplyFilters)} - " +
                    $"exception message: {ex.Message}");
                if (ex.InnerException != null)
                {
                    Log.Error($"Jalvitor Mobile - {nameof(StatementsDocumentsViewModel)} - {nameof(ApplyFilters)} - " +
                        $"inner exception message: {ex.InnerException.Message}");
                }

                NotifyError(ex);
            }
        }

        /// <summary>
        /// On appearing.
        /// </summary>
        public override void OnAppearing()
        {
            // The first appearance builds the filters from the documents already held by
            // DataController; later appearances ask for the documents again when other accounts
            // were chosen (the accounts filter's See results comes back here), else refresh the
            // existing collection.
            if (isFirstTime)
            {
                isFirstTime = false;
                // If the filters changed, null is passed so the handler fetches again. Otherwise
                // the held documents are converted, and when DataController holds none, the ?.
                // also yields null and leads to a fetch.
                StatementsDocumentsOnDocumentsCollectionChanged(FiltersChanged() ? null : DataController.DocumentsResponseStatementsDocuments?.ToLegacyModelList());
            }
            else if (FiltersChanged())
            {
                // Another appearance after the filters changed asks the API again through
                // UpdateCache.
                UpdateCache();
            }
            else
            {
                // Nothing changed, so the current collection is only refreshed, with no request.
                RefreshCollectionChanged();
            }

            // The lower pan threshold is set only while the sheet is at half height.
            if (_layoutManager.CurrentState == LayoutState.Half)
            {
                _layoutManager.PanMinimumDistance = 0.2;
            }
        }

        /// <summary>
        /// Statements documents on documents collection changed.
        /// </summary>
        /// <param name="documentsList">Documents list.</param>
        private async void StatementsDocumentsOnDocumentsCollectionChanged(List<StatementsDocumentsModel> documentsList)
        {
            // Null means there are no documents to show yet, so a fetch is started; UpdateCache
            // calls this method again with the result.
            if (documentsList == null)
            {
                // Logs that this method fell back to fetching because no document list was given.
                Log.Security($"Jalvitor Mobile - Files {nameof(StatementsDocumentsViewModel)} - {nameof(StatementsDocumentsOnDocumentsCollectionChanged)}");

                UpdateCache();
            }
            else
            {
                try
                {
                    // Accounts, types and years are rebuilt in this order. In each, when
                    // IsFirstTime is true and an entry is selected, the entries are deselected and
                    // ApplyFilters is called, which reloads and comes back into this method.
                    UpdateExistingAccountTypes();
                    UpdateExistingDocumentTypes(documentsList);
                    UpdateExistingYears(documentsList);

                    // Cleans the masked account numbers in the given list in place before the list
                    // is used further.
                    ReplaceMultipleBracketsFileName(documentsList);

                    // If a filter is active and documents are shown, the display is rebuilt from
                    // the models it already holds. Otherwise it starts as an empty collection.
                    DocumentsCollectionDisplay = DocumentsCollectionDisplay?.Count > 0 && this.IsFiltered
                        ? AddDocumentsToDisplay(DocumentsCollectionDisplay.Select(d => d.StatementsDocumentsModel).ToList())
                        : new ObservableCollection<StatementsDocumentsDisplayModel>();
                }
                catch (Exception ex)
                {
                    // Errors while rebuilding the filters are only logged, so the steps below
                    // still run on whatever state was reached.
                    Log.Error($"Jalvitor Mobile - Files {nameof(StatementsDocumentsViewModel)} - {nameof(StatementsDocumentsOnDocumentsCollectionChanged)} - General Error: {ex.Message}");
                }

                (_documentsCollectionDisplay?.Where(f => f.StatementsDocumentsModel.DocumentsDate != null) ?? new List<StatementsDocumentsDisplayModel>()).ToList()
                    .ForEach(async document => { await _documentsHandler.IsDocumentAvailableOfflineAsync(document.StatementsDocumentsModel); });
                // The offline checks started just before this line are async lambdas passed to
                // List.ForEach, so nothing waits for them. The label shows when the collection is
                // null or empty.
                NoDocumentsLabelVisibility = DocumentsCollectionDisplay == null || DocumentsCollectionDisplay.Count == 0;

                var year = DeviceTime.Now;
                var currentYear = year.Year;
                // Default start of the range. A device date of 2024-05-15 gives 2023-09-15.
                var eightMonthsBeforeCurrentDate = year.DateTime.AddMonths(-8);

                // Applies the default only when no period is selected and neither range end has
                // been set (null, not empty). The current-year period is selected if one exists,
                // and the range runs from eight months ago to today, e.g. "09/15/2023" to
                // "05/15/2024".
                if (Filters.FilterPeriods.All(f => !f.IsSelected) && Filters.FilterFromText == null && Filters.FilterToText == null)
                { // Si la data ya venía y es la primera vez que se carga se filtra.
                    var currentPeriod = Filters.FilterPeriods.FirstOrDefault(f => f.Name == currentYear.ToString());
                    if (currentPeriod != null)
                    {
                        currentPeriod.IsSelected = true;
                    }

                    // The interpolated format uses the current culture, whose date separator
                    // replaces each "/" in the pattern.
                    Filters.FilterFromText = $"{eightMonthsBeforeCurrentDate:MM/dd/yyyy}";
                    Filters.FilterToText = $"{year:MM/dd/yyyy}";
                }

                // Counts as unfiltered when all types and all accounts are selected and either no
                // period is selected or the range equals the default eight-month range. The
                // comparison texts are built the same culture-dependent way as at the default, so
                // a default range matches only on the same day.
                if ((Filters.FilterPeriods.Count(f => f.IsSelected) == 0 && Filters.FilterType.Count(f => f.IsSelected) == Filters.FilterType.Count
                          && Filters.FilterAccounts.Count(f => f.IsSelected) == Filters.FilterAccounts.Count)
                    ||
                    ((Filters.FilterFromText == eightMonthsBeforeCurrentDate.ToString("MM/dd/yyyy") && Filters.FilterToText == year.ToString("MM/dd/yyyy"))
                     && Filters.FilterType.Count(f => f.IsSelected) == Filters.FilterType.Count
                     && Filters.FilterAccounts.Count(f => f.IsSelected) == Filters.FilterAccounts.Count))
                { // Este es el caso base, no se estaría considerando el tema de los documentos que vienen en cache seleccionado alguno de los filtros de documentos
                    // Unfiltered also switches the filter button to its deactivated colour through
                    // the IsFiltered setter.
                    IsFiltered = false;
                }
                else
                { // Alguno de los filtros está aplicado y la data ya estaba disponible antes.
                    // This condition holds whenever any filter list exists, so in practice any
                    // case that is not the default ends up filtered.
                    if (Filters.FilterPeriods != null || Filters.FilterType != null || Filters.FilterAccounts != null ||
                        Filters.FilterFromText != eightMonthsBeforeCurrentDate.ToString("MM/dd/yyyy") || Filters.FilterToText != year.ToString("MM/dd/yyyy"))
                    {
                        IsFiltered = true;
                    }
                }

                // The documents held are shown with the filters chosen (ApplyFilters would reload them,
                // which calls back into this method).
                Refresh();
            }
        }

        /// <summary>
        /// Updates the cache.
        /// </summary>
        public async void UpdateCache()
        {
            // True only when nothing is displayed yet and DataController holds no documents. Note
            // the null case: with AccountDocuments null, "?.Any()" is null, its negation is null
            // and "== true" is false. An empty AccountDocuments list gives true.
            var addSkeleton = DocumentsCollectionDisplay == null &&
                              (DataController.DocumentsResponseStatementsDocuments == null || !DataController.DocumentsResponseStatementsDocuments.AccountDocuments?.Any() == true);

            // Placeholder items are added for the current filters before the request is made.
            AddSkeletonsModels(Filters, null);
            // A filtered view drops its old items so only the new result is shown.
            if (IsFiltered)
            {
                DocumentsCollectionDisplay.Clear();
            }

            try
            {
                // A token created with false is never cancelled, so only the options passed to the
                // helper can stop the request.
                var cancellationToken = new System.Threading.CancellationToken(false);
                var opts = new RestToolKit.CancellationOptions(TimeSpan.FromMilliseconds(-1), cancellationToken);
                var year = DeviceTime.Now;
                int currentYear = year.Year;
                var eightMonthsBeforeCurrentDate = year.DateTime.AddMonths(-8);

                // Selected years take priority over a typed range, and the range text is rewritten
                // to cover whole years.
                var yearsSelected = Filters.FilterPeriods.FirstOrDefault(f => f.IsSelected);
                if (yearsSelected != null)
                {
                    var ListYearOnSelected = Filters.FilterPeriods.Where(f => f.IsSelected).Select(s => s.Name).ToList();
                    var yearFrom = DateTime.Now;
                    var yearTo = DateTime.Now;

                    // With "2022" and "2024" selected, the range is 01/01/2022 to 12/31/2024;
                    // ordinal Min and Max work because the names are four-digit years.
                    if (ListYearOnSelected.Count() == 2) // Si se seleccionan dos años se toma el de mayor rango.
                    {
                        yearFrom = new DateTime(int.Parse(ListYearOnSelected.Min()), 1, 1);
                        yearTo = new DateTime(int.Parse(ListYearOnSelected.Max()), 12, 31);
                    }
                    else
                    {
                        // With one selected year, or three or more, only the first selected entry
                        // is used. FilterPeriods is sorted newest first, so that is the latest
                        // selected year.
                        yearFrom = new DateTime(int.Parse(ListYearOnSelected[0]), 1, 1);
                        yearTo = new DateTime(int.Parse(ListYearOnSelected[0]), 12, 31);
                    }

                    // ToString with a pattern but no culture uses the current culture's date
                    // separator, while the later DateTimeOffset.Parse reads the text with the
                    // invariant culture.
                    Filters.FilterFromText = yearFrom.ToString("MM/dd/yyyy");
                    Filters.FilterToText = yearTo.ToString("MM/dd/yyyy");
                }
                else if (!string.IsNullOrEmpty(Filters.FilterFromText) && !string.IsNullOrEmpty(Filters.FilterToText))
                { // "1/14/2023"
                    // Normalises a typed range such as "1/14/2023" to "01/14/2023" with the
                    // invariant culture, so later fixed-position parsing finds the month and year
                    // where it expects them.
                    string dateFrom = Convert.ToDateTime(Filters.FilterFromText, System.Globalization.CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    string dateTo = Convert.ToDateTime(Filters.FilterToText, System.Globalization.CultureInfo.InvariantCulture).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                    Filters.FilterFromText = dateFrom;
                    Filters.FilterToText = dateTo;
                }
                else
                {
                    // No period and no range: the current year is selected if it has a period
                    // entry, and the default eight-month range is used.
                    var currentPeriod = Filters.FilterPeriods.FirstOrDefault(f => f.Name == currentYear.ToString());
                    if (currentPeriod != null)
                    {
                        currentPeriod.IsSelected = true;
                    }

                    Filters.FilterFromText = $"{eightMonthsBeforeCurrentDate:MM/dd/yyyy}";
                    Filters.FilterToText = $"{year:MM/dd/yyyy}";
                }

                // Creates the holder so the null-safe checks below only need to look at its two
                // parts.
                AccountsResponse ??= new AllAccountResponse();

                // Missing or empty parts are filled from the accounts DataController already holds
                // before any API call is made.
                if (AccountsResponse.PersonalAccounts == null || !AccountsResponse.PersonalAccounts.Any())
                {
                    AccountsResponse.PersonalAccounts = DataController.PersonalAccounts;
                }

                if (AccountsResponse.BusinessAccounts == null || !AccountsResponse.BusinessAccounts.Any())
                {
                    AccountsResponse.BusinessAccounts = DataController.BusinessAccounts;
                }

                // The accounts API is called only when both parts are still null after the
                // DataController fallback. An unauthenticated user requests neither business nor
                // personal accounts.
                if (AccountsResponse.PersonalAccounts == null && AccountsResponse.BusinessAccounts == null)
                {
                    bool isBusinessUser = false, isPersonalUser = false;


                    if (Extensions.UserExtensions.IsAuthenticated())
                    {
                        isBusinessUser = Extensions.UserExtensions.IsBusinessUser();
                        isPersonalUser = Extensions.UserExtensions.IsPersonalUser();
                    }
                    var allAccountsResponse = await _accountApiHandler.RequestAllAccounts(new AllAccountRequest
                    {
                        LoadBusiness = isBusinessUser,
                        LoadPersonal = isPersonalUser,
                        AddFlags = true
                    }, new IdempotencyKeyModel
                    {
                        Path = StatementsDocumentsViewModel.GetIdempotencyPath(),
                        TableIndex = (int)StatementsDocumentsViewModel.GetIdempotencyPath()
                    });

                    // The fetched accounts go to DataController as well, so the next call finds
                    // them there without a request.
                    DataController.BusinessAccounts = allAccountsResponse.BusinessAccounts;
                    DataController.PersonalAccounts = allAccountsResponse.PersonalAccounts;
                    AccountsResponse.PersonalAccounts = allAccountsResponse.PersonalAccounts;
                    AccountsResponse.BusinessAccounts = allAccountsResponse.BusinessAccounts;
                }

                // The accounts are listed in the filters before the documents are asked for by their kinds.
                UpdateExistingAccountTypes();

                // Stays null on the query path; otherwise the initializer below fills it with the
                // selected account types as strings, and the matching step uses it to narrow the
                // accounts searched.
                List<string> accounts = null;

                // Keeps only the accounts the current role may use on this page; the chosen role
                // is returned but not used here.
                var accountsBasedOnRole = AccountsResponse.GetAllAccounts().FilterBasedOnUserRole(out ApplicationConstants.UserRolesString selectedRole, canMakeTransfers: false, canMakePayments: false, pageSource: _navigationService.Current);

				// At most the first 400 account numbers are sent.
				var semiMaskedNumberRequest = accountsBasedOnRole.Skip(0).Take(400).Select(s => s.AccountNumber).ToList();

				// Only statements and tax documents are requested.
				List<string> displayDocAccountType = new List<string> {
                    DocumentSubType.Statements.ToString(),
                    DocumentSubType.TaxDocuments.ToString()
                };

                // The query path calls the helper directly with just subtypes and semi-masked
                // numbers. The normal path sends selected account types, the range parsed with the
                // invariant culture, ascending order unless the sort is Desc, and effective-date
                // ordering. The assignment to accounts inside the initializer is what sets that
                // variable.
                var response = IsFromQuery ?
                            await _documentsApiHelper.GetDocumentsAsync(new DocumentRequest() { DisplaySubTypes = displayDocAccountType,  SemiMaskedAccountNumbers = semiMaskedNumberRequest }, showLoading: true, opts) :
                            await DoMagicAsync(() => _documentsApiHelper.GetDocumentsAsync(new DocumentRequest()
                            {
                                DisplaySubTypes = displayDocAccountType,
                                AccountTypes = accounts = IsFromQuery ? null : Filters.FilterAccounts.Where(s => s.IsSelected).Select(s => s.AccountType.ToString()).ToList(),
                                EffectiveDateFrom = DateTimeOffset.Parse(Filters.FilterFromText, System.Globalization.CultureInfo.InvariantCulture),
                                EffectiveDateTo = DateTimeOffset.Parse(Filters.FilterToText, System.Globalization.CultureInfo.InvariantCulture),
                                Ascending = _sortingDirection != StatementsDocumentsSortingDirection.Desc,
                                Order = RequestOrderType.EffectiveDate,
                                AccountNumbers = IsFromQuery ? new List<string>() { _queryAccountNumbers.FirstOrDefault() } : null,
                                SemiMaskedAccountNumbers = IsFromQuery ? null : semiMaskedNumberRequest,
                            }, showLoading: true, opts));
                // A null response or one with no account entries goes to the else branch, which
                // shows an empty list.
                if (response?.AccountResponses != null && response.AccountResponses.Any())
                {
                    var documents = new List<StatementsDocumentsModel>();

                    foreach (var accountDocuments in response.AccountResponses)
                    {
                        foreach (var document in accountDocuments.Documents)
                        {
                            try
                            {
                                // Each API document is converted to the view's model before it is
                                // matched to an account.
                                var formattedDocument = document.ToStatementsDocumentModel().CommonToStatementsDocumentModel(false);
                                // Finds the owning account by its semi-masked number. When
                                // selected types were sent, only accounts whose ProductCode
                                // appears among those type strings are searched. Documents without
                                // a match are dropped.
                                var accountResponseFound = (accounts == null ? AccountsResponse.GetAllAccounts() : AccountsResponse.GetAllAccounts().Where(s => accounts.Contains(s.ProductCode))).FirstOrDefault(s => s.AccountNumber == document.SemiMaskedAccountNumber);

                                if (accountResponseFound != null)
                                {
                                    // OrderId is copied from the account because the display
                                    // filter matches documents to selected accounts by OrderId.
                                    formattedDocument.OrderId = accountResponseFound.OrderId;
                                    formattedDocument.AccountName = accountResponseFound.Name;
                                    documents.Add(formattedDocument);

                                    // When every type is selected, each kept document gets
                                    // DocumentsDate from its CreateTime.
                                    if (Filters.FilterType.Count(f => f.IsSelected) == Filters.FilterType.Count)
                                    { // Si están todos seleccionados
                                        formattedDocument.DocumentsDate = Helpers.CommonFeatures.TryGetDateTimeOffsetFromUnixEpoch(formattedDocument.DocumentInfo.CreateTime);
                                    }
                                    else
                                    { // Si no están todos seleccionados
                                        // Maps each selected type name to its document code.
                                        // Enum.Parse throws when a name is not a
                                        // StatementsDocumentType member, and the catch below logs
                                        // the error. The document was already added above, so it
                                        // stays in the list without a date.
                                        var documentTypesNames = Filters.FilterType.Where(s => s.IsSelected).Select(s => InitializationData.MapDocumentCode(
                                            (int)(StatementsDocumentType)Enum.Parse(typeof(StatementsDocumentType), s.Name)))
                                            .Distinct();

                                        // DocumentsDate is set only when the document's mapped
                                        // code differs from the first code in documentTypesNames;
                                        // documents matching that first code keep no date here.
                                        if (InitializationData.MapDocumentCode(
                                            (int)(StatementsDocumentType)Enum.Parse(typeof(StatementsDocumentType), InitializationData.MapDocumentType((DocumentSubType)formattedDocument.DocumentInfo.SubType))) != documentTypesNames.FirstOrDefault())
                                        {
                                            formattedDocument.DocumentsDate = Helpers.CommonFeatures.TryGetDateTimeOffsetFromUnixEpoch(formattedDocument.DocumentInfo.CreateTime);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors are handled per document, so one bad document does not
                                // stop the rest from being processed.
                                Log.Error($"Jalvitor Mobile - Files {nameof(StatementsDocumentsViewModel)} - {nameof(UpdateCache)} - exception message: {ex.Message}");
                            }
                        }
                    }

                    if (documents.Count > 0)
                    {
                        response.ToLegacyModel();
                        // The held documents are replaced with the new list, sorted by the
                        // conversion helper.
                        DataController.SetDocumentsForStatementsDocuments(documents.ToMobileSortedBankingCoreModel());

						// Without an authenticated user the id is empty and the package index is
						// derived from that empty text.
						var userId = Jalvitor.Identity.Client.AuthenticatedUserHelper.GetAuthenticatedUser()?.UserInfo?.UserId ?? String.Empty;
						var myPackageIndex = userId.GetStablePackageIndex();


						await _localCacheHelper.SaveAndCacheDocumentsAsync(new DocumentResponseDataModel
						{
                            UserId = userId,
                            idempotencyKeyUserIndex = myPackageIndex
						});

						// Called directly and not awaited (the handler is async void), so
						// UpdateCache can finish before the filters are rebuilt.
						StatementsDocumentsOnDocumentsCollectionChanged(documents);
                    }
                    else
                    {
                        // An empty response still goes through the handler so the filters and the
                        // empty-list label are refreshed; the documents held before are dropped.
                        DataController.SetDocumentsForStatementsDocuments(documents.ToMobileSortedBankingCoreModel());
                        // The empty list goes through DoMagicAsync, unlike the direct call used
                        // when documents were found.
                        await DoMagicAsync(() => StatementsDocumentsOnDocumentsCollectionChanged(new List<StatementsDocumentsModel> { }));
                    }
                }
                else
                {
                    // An answer that lists no account holds no document any more.
                    if (response?.AccountResponses != null)
                        DataController.SetDocumentsForStatementsDocuments(new List<StatementsDocumentsModel>().ToMobileSortedBankingCoreModel());
                    // Only an answer that arrived with an empty account list clears the held
                    // documents; a null response leaves them in DataController.
                    try
                    {
                            // Loading is shown when the view is unfiltered, when placeholders were
                            // added, or on the first appearance.
                            await DoMagicAsync(() => StatementsDocumentsOnDocumentsCollectionChanged(new List<StatementsDocumentsModel> { }), !IsFiltered || addSkeleton || isFirstTime);
                    }
                    catch (Exception ex)
                    {
                        Log.Error($"Jalvitor Mobile - {nameof(StatementsDocumentsViewModel)} - {nameof(UpdateCache)} - Documents - exception message: {ex.Message}");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the inner message when there is one, otherwise the outer message, then
                // reports through NotifyError.
                if (ex.InnerException != null)
                {
                    Log.Error($"Jalvitor Mobile - Files {nameof(StatementsDocumentsViewModel)} - {nameof(UpdateCache)} - Documents - Inner exception message: {ex.InnerException.Message}");
                }
                else
                {
                    Log.Error($"Jalvitor Mobile - Files {nameof(StatementsDocumentsViewModel)} - {nameof(UpdateCache)} - Documents - Error: {ex.Message}");
                }

                NotifyError(ex);
            }
        }

        /// <summary>
        /// Replaces the multiple brackets.
        /// </summary>
        /// <param name="list">List.</param>
        private void ReplaceMultipleBracketsFileName(List<StatementsDocumentsModel> list)
        {
            // Every "(" after the first is removed when the text ends with ")". "Savings ((1234))"
            // becomes "Savings (1234))"; closing brackets are untouched. A null
            // MaskedAccountNumber throws at EndsWith.
            foreach (StatementsDocumentsModel w in list)
            {
                string fileName = w.MaskedAccountNumber;
                if (fileName.EndsWith(")"))
                {
                    // When there is no "(", both IndexOf and LastIndexOf return -1, so the loop
                    // below does not run.
                    var startBrackets = fileName.IndexOf("(");

                    while (fileName.LastIndexOf("(") > startBrackets)
                    {
                        fileName = fileName.Remove(fileName.LastIndexOf("("), 1);
                    }

                    w.MaskedAccountNumber = fileName;
                }
            }
        }

        /// <summary>
        /// Notifies the error.
        /// </summary>
        /// <param name="ex">Exception object.</param>
        public void NotifyError(Exception ex)
        {

            // Tells any recipient registered for the account-list error key that loading failed.
            WeakReferenceMessenger.Default.Send(new MessageModel
            {
                MessageId = MessageKeys.AccountListError
            });

            // A new page instance is built only so Analytics.GetPageType can name the screen; the
            // full exception text is sent as the message.
            Analytics.TrackEvent(ApplicationConstants.AnalyticsEvents.ErrorOccured, new Dictionary<string, string>() { { "Screen", Analytics.GetPageType(new StatementsAndDocumentsPage()) }, { "Message", ex.ToString() } });

            // The error service receives the exception last, after the message and the analytics
            // event.
            _errorService.HandleError(ex);
        }

        /// <summary>
        /// This method controls each account processed to update its type
        /// </summary>
        public void UpdateExistingAccountTypes()
        {
            // This is where the shared Filters object and its account list are created when
            // missing.
            Filters ??= new StatementsDocumentsFilterDataModel();
            Filters.FilterAccounts ??= new List<StatementsDocumentsAccountsModel>();

            // The inner check reads the same backing field, so when it is null the accounts come
            // from DataController.TotalAccounts.
            AccountsResponse ??= (_accountsResponse ?? DataController.TotalAccounts);

            // Without any personal or business accounts, the account filter list is left as it is.
            if (AccountsResponse == null || (AccountsResponse.PersonalAccounts == null && AccountsResponse.BusinessAccounts == null))
            {
                return;
            }

            // Each personal group adds its accounts in turn. The proposed OrderId is the last
            // OrderId among existing entries of that type plus one; with none it is 0 + 1 = 1.
            // With Checking entries 1 and 2, the next checking account gets 3.
            if (AccountsResponse.PersonalAccounts != null)
            {
                if (AccountsResponse.PersonalAccounts.Checking != null && AccountsResponse.PersonalAccounts.Checking.Any())
                {
                    AccountsResponse.PersonalAccounts.Checking
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.Checking).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.Checking));
                }

                if (AccountsResponse.PersonalAccounts.Savings != null && AccountsResponse.PersonalAccounts.Savings.Any())
                {
                    AccountsResponse.PersonalAccounts.Savings
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.Savings).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.Savings));
                }

                if (AccountsResponse.PersonalAccounts.ShareCertificates != null && AccountsResponse.PersonalAccounts.ShareCertificates.Any())
                {
                    AccountsResponse.PersonalAccounts.ShareCertificates
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.ShareCertificate).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.ShareCertificates));
                }

                if (AccountsResponse.PersonalAccounts.MoneyMarkets != null && AccountsResponse.PersonalAccounts.MoneyMarkets.Any())
                {
                    AccountsResponse.PersonalAccounts.MoneyMarkets
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.MoneyMarket).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.MoneyMarket));
                }

                if (AccountsResponse.PersonalAccounts.CreditCards != null && AccountsResponse.PersonalAccounts.CreditCards.Any())
                {
                    AccountsResponse.PersonalAccounts.CreditCards
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.CreditCard).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.CreditCards));
                }

                if (AccountsResponse.PersonalAccounts.Loans != null && AccountsResponse.PersonalAccounts.Loans.Any())
                {
                    AccountsResponse.PersonalAccounts.Loans
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.Loan).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.Loans));
                }

                if (AccountsResponse.PersonalAccounts.InternalAccounts != null && AccountsResponse.PersonalAccounts.InternalAccounts.Any())
                {
                    AccountsResponse.PersonalAccounts.InternalAccounts
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.InternalAccount).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.InternalAccounts));
                }
            }

            // Business groups reuse the personal display types (BusinessChecking shows as Checking
            // and so on), but look up their next OrderId under the business AccountType values.
            if (AccountsResponse.BusinessAccounts != null)
            {
                if (AccountsResponse.BusinessAccounts.BusinessChecking != null && AccountsResponse.BusinessAccounts.BusinessChecking.Any())
                {
                    AccountsResponse.BusinessAccounts.BusinessChecking
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.BusinessChecking).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.Checking));
                }

                if (AccountsResponse.BusinessAccounts.BusinessSavings != null && AccountsResponse.BusinessAccounts.BusinessSavings.Any())
                {
                    AccountsResponse.BusinessAccounts.BusinessSavings
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.BusinessSavings).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.Savings));
                }

                if (AccountsResponse.BusinessAccounts.BusinessShareCertificates != null && AccountsResponse.BusinessAccounts.BusinessShareCertificates.Any())
                {
                    AccountsResponse.BusinessAccounts.BusinessShareCertificates
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.BusinessShareCertificates).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.ShareCertificates));
                }

                if (AccountsResponse.BusinessAccounts.BusinessMoneyMarkets != null && AccountsResponse.BusinessAccounts.BusinessMoneyMarkets.Any())
                {
                    AccountsResponse.BusinessAccounts.BusinessMoneyMarkets
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.BusinessMarket).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.MoneyMarket));
                }

                if (AccountsResponse.BusinessAccounts.BusinessCreditCards != null && AccountsResponse.BusinessAccounts.BusinessCreditCards.Any())
                {
                    AccountsResponse.BusinessAccounts.BusinessCreditCards
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.BusinessCreditCard).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.CreditCards));
                }

                if (AccountsResponse.BusinessAccounts.BusinessLoans != null && AccountsResponse.BusinessAccounts.BusinessLoans.Any())
                {
                    AccountsResponse.BusinessAccounts.BusinessLoans
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.BusinessLoan).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.Loans));
                }

                if (AccountsResponse.BusinessAccounts.BusinessInternalAccounts != null && AccountsResponse.BusinessAccounts.BusinessInternalAccounts.Any())
                {
                    AccountsResponse.BusinessAccounts.BusinessInternalAccounts
                        .ForEach(a => AddAccount(a, Filters.FilterAccounts.Where(f => f.AccountType == AccountType.BusinessInternalAccount).Select(o => o.OrderId).LastOrDefault() + 1, bankNameFull, StatementsDocumentsAccountType.InternalAccounts));
                }
            }
        }

        /// <summary>
        /// Add the incoming acccount to the list of accounts.
        /// </summary>
        /// <param name="account">Account.</param>
        private void AddAccount(VerticalAccount account, int orderId, string accountType, StatementsDocumentsAccountType accountTypeEnum)
        {
            // Business accounts are tested by their business product code, others by the regular
            // one.
            var accountTypeToCheck = account.IsBusinessAccount ? account.BusinessProductCode : account.ProductCode;

            // Kept when the code starts with the trimmed tenant name, when the product type name
            // is "{tenant} Account WD", or when there is no code; any other account is ignored.
            if ((accountTypeToCheck is not null && accountTypeToCheck.StartsWith(bankName))
                        || account.ProductTypeName == $"{accountType} Account WD"
                        || string.IsNullOrEmpty(accountTypeToCheck))
            {
                // New entries start selected. Their style class and IsEnabled follow ActiveAccess.
                var accountModel = new StatementsDocumentsAccountsModel
                {
                    AccountInfo = account,
                    AccountId = account.Id,
                    DisplayName = _documentsHandler.UpdateDisplayName(account.AccountNumber, account),
                    ExtendedName = account.ExtendedName,
                    AccountPresentation = account.AccountPresentation,
                    IsSelected = true,
                    AccountType = (AccountType)account.LegacyAccountType,
                    Type = accountTypeEnum,
                    OrderId = orderId,
                    ClassName = account.ActiveAccess ? "statementsDocumentsSwitchControlEnabled" : "statementsDocumentsSwitchControlDisabled",
                    IsEnabled = account.ActiveAccess
                };

                // External accounts whose legacy type is not yet in the list keep the proposed
                // OrderId and their legacy type.
                if (account.IsExternalAccount && (Filters == null || Filters.FilterAccounts == null || Filters.FilterAccounts.Select(a => (int)a.AccountType).All(a => a != account.LegacyAccountType)))
                {
                    accountModel.AccountType = (AccountType)account.LegacyAccountType;
                }
                else if (Filters != null && Filters.FilterAccounts != null && Filters.FilterAccounts.Any(a => (int)a.AccountType == account.LegacyAccountType))
                {
                    accountModel.OrderId = Filters.FilterAccounts.FirstOrDefault(f => (int)f.AccountType == account.LegacyAccountType)?.OrderId ?? 0;
                    accountModel.AccountType = (AccountType)account.LegacyAccountType;
                }
                else if (!(Filters == null || Filters.FilterAccounts == null || Filters.FilterAccounts.Select(a => (int)a.AccountType).All(a => a != account.LegacyAccountType)))
                {
                    accountModel.OrderId = Filters.FilterAccounts.Select(f => f.OrderId).LastOrDefault() + 1;
                    accountModel.AccountType = account.LegacyAccountType >= Filters.FilterAccounts.Count ?
                        Filters.FilterAccounts.LastOrDefault().AccountType : (AccountType)account.LegacyAccountType + 1;
                }

                // Only active accounts are added, and Contains relies on the model's equality to
                // avoid duplicates.
                if (Filters != null && Filters.FilterAccounts != null && !Filters.FilterAccounts.Contains(accountModel) && account.ActiveAccess)
                {
                    Filters.FilterAccounts.Add(accountModel);
                }

                // Re-sorted after every account; OrderBy is stable, so entries with equal OrderId
                // keep their insertion order.
                Filters.FilterAccounts = Filters.FilterAccounts.OrderBy(d => d.OrderId).ToList();

                // On the first load, any selection is cleared and ApplyFilters reloads the
                // documents.
                if (IsFirstTime && Filters.FilterAccounts.Any(account => account.IsSelected))
                {
                    Filters.FilterAccounts.ForEach(account => account.IsSelected = false);
                    ApplyFilters();
                }
            }
        }

        /// <summary>
        /// Updates the existing document types.
        /// </summary>
        /// <param name="documentsList">Documents list model.</param>
        private void UpdateExistingDocumentTypes(List<StatementsDocumentsModel> documentsList)
        {
            // Returns when there is nothing to read or when the last type entry is selected. The
            // list is sorted by name, descending, so that is the entry whose name sorts first.
            if (documentsList == null || Filters == null || (Filters.FilterType != null && Filters.FilterType.Count > 0 && Filters.FilterType.Last().IsSelected))
            {
                return;
            }

            Filters ??= new StatementsDocumentsFilterDataModel();
            Filters.FilterType ??= new List<StatementsDocumentTypeModel>();

            // One entry per distinct document subtype. New entries start selected and are added
            // only when no entry with that name exists.
            documentsList.Select(d => d.ActualDocumentSubType).Distinct()
                .ToList()
                .ForEach(dt =>
                {
                    var filterModel = new StatementsDocumentTypeModel
                    {
                        Name = $"{dt}",
                        IsSelected = true
                    };

                    var filter = Filters.FilterType.FirstOrDefault(f => f.Name == dt.ToString());

                    if (!Filters.FilterType.Contains(filterModel) && filter == null)
                    {
                        Filters.FilterType.Add(filterModel);
                    }
                });

            // Sorted by name, descending, which is the order the early return above relies on.
            Filters.FilterType = Filters.FilterType.OrderByDescending(d => d.Name).ToList();

            // On the first load, any selection is cleared and ApplyFilters reloads the documents.
            if (IsFirstTime && Filters.FilterType.Any(document => document.IsSelected))
            {
                Filters.FilterType.ForEach(document => document.IsSelected = false);
                ApplyFilters();
            }
        }

        /// <summary>
        /// Updates the existing years.
        /// </summary>
        /// <param name="documentsList">Documents list.</param>
        private void UpdateExistingYears(List<StatementsDocumentsModel> documentsList)
        {
            // Periods are built only when the list is missing or empty, so years seen in later
            // loads are not added once it exists.
            if (documentsList == null || Filters == null || (Filters.FilterPeriods != null && Filters.FilterPeriods.Count > 0))
            {
                return;
            }

            Filters ??= new StatementsDocumentsFilterDataModel();
            Filters.FilterPeriods ??= new List<StatementsDocumentsFilterPeriodModel>();

            // Distinct creation years, newest first, read from DocumentInfo.CreateTime as Unix
            // epoch time; each document must have DocumentInfo, since it is not checked here.
            documentsList.Where(d => d != null).Select(d => Helpers.CommonFeatures.TryGetDateTimeOffsetFromUnixEpoch(d.DocumentInfo.CreateTime).Year).Distinct().OrderByDescending(d => d).ToList()
                .ForEach(year =>
                {
                    // Periods start unselected; a year becomes selected only through the
                    // default-range logic or the filters page.
                    var period = new StatementsDocumentsFilterPeriodModel
                    {
                        Name = $"{year}",
                        IsSelected = false
                    };

                    var filter = Filters.FilterPeriods.FirstOrDefault(f => f.Name == year.ToString());

                    if (!Filters.FilterPeriods.Contains(period) && filter == null)
                    {
                        Filters.FilterPeriods.Add(period);
                    }
                });

            // String sorting by name matches numeric order because the names are four-digit years.
            Filters.FilterPeriods = Filters.FilterPeriods.OrderByDescending(d => d.Name).ToList();

            if (IsFirstTime && Filters.FilterPeriods.Any(year => year.IsSelected))
            {
                Filters.FilterPeriods.ForEach(year => year.IsSelected = false);
                ApplyFilters();
            }
        }
        #endregion

        /// <summary>
        /// Validates the read storage permission.
        /// </summary>
        private async void ValidateStoragePermission()
        {
            try
            {
                var cancellationToken = new System.Threading.CancellationToken(false);
                // Asks for read access to external storage; an exception is only logged by the
                // catch at the end.
                await PerformActionAsync(() => _permissionHelper.ValidatePermissionsAsync(PermissionType.ReadExternalStorage), true, cancellationToken);

                // When the permission step does not allow continuing, loading is hidden and the
                // flag stays false.
                if (!CanCloseOrCanContinueLogic)
                {
                    await DoMagicAsync(() => _loadingService.HideLoading(), true, cancellationToken);
                    return;
                }

                _hasReadWritePermission = true;

                // With permission granted, loading is shown for about half a second and then
                // hidden.
                await DoMagicAsync(() => _loadingService.ShowLoading(), true, cancellationToken);
                await Task.Delay(500);
                await DoMagicAsync(() => _loadingService.HideLoading(), true, cancellationToken);
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no error from this method.
                Log.Error($"Jalvitor Mobile - Files {nameof(StatementsDocumentsViewModel)} - {nameof(ValidateStoragePermission)} - exception message: {ex.Message}");
            }
        }
    }
}
