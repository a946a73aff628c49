/*
 * Runs the statements and documents filter hub: three filter rows (accounts, date range, document
 * types) and a two-row sort list, all read from and written to the shared
 * StatementsDocumentsData.Instance. The constructor runs in a fixed order: it builds the rows with
 * counts, then the sort list, then serializes the current filters into a snapshot, and finally
 * checkmarks a sort row; the checkmark lookup needs SortList to exist. Initialize adds counts to
 * the row labels, and each tapped row pushes a modal filter page that edits the shared data
 * directly. Close serializes the state again and then does one of three things: it goes back when
 * nothing changed, restores the snapshot on cancel, or applies. Cancel and apply both end on the
 * results destination.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Resources;
using StatementsDocumentsAccountsFilterView = Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsAccountsFilterPage;
using StatementsDocumentsTypesFilterView = Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsTypeFilterPage;
using StatementsDocumentsTimePeriodFilterView = Jalvitor.Elrilia.Mobile.Pages.StatementsDocuments.StatementsDocumentsTimeFilterPage;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    /// <summary>
    /// Top-level filter screen for statements and documents. Its state lives on the shared
    /// StatementsDocumentsData.Instance. The JSON taken in the constructor is the snapshot that
    /// Close compares against and restores from on cancel.
    /// </summary>
    public sealed class StatementsDocumentsFiltersViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Backing list for FiltersList; it holds one row per FiltersSelectorEnum value, and the
        /// rest of the class looks each row up by that value.
        /// </summary>
        private List<FiltersSelector> _filtersList;
        private List<FiltersSelector> _filtersValidateList;
        private ObservableCollection<FullScreenListItem> _sortList;
        /// <summary>
        /// This is never assigned, so cancel resets SortSelected to the enum's default value before
        /// the restore below may overwrite it.
        /// </summary>
        private readonly Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocumentsSortingDirection _onLoadSorting;
        /// <summary>
        /// Readonly and set only in the constructor, so the snapshot is the state when this
        /// instance was built, not when it last appeared.
        /// </summary>
        private readonly string _currentLoadedFiltersJSON;
        private bool _closeEnabled;
        private string _applyButtonText;
        private bool _seeResultsEnabled;
        /// <summary>
        /// One counter shared by all three rows, so taps on different rows add up toward the same
        /// limit.
        /// </summary>
        private int _listClickCounter;

        public string ApplyButtonText
        {
            get => _applyButtonText;
            set => SetProperty(ref _applyButtonText, value);
        }

        public bool CloseEnabled
        {
            get => _closeEnabled;
            set => SetProperty(ref _closeEnabled, value);
        }
        public bool SeeResultsEnabled
        {
            get => _seeResultsEnabled;
            set => SetProperty(ref _seeResultsEnabled, value);
        }

        /// <summary>
        /// Name and TotalNumberOfSelectedItems are changed on the existing items rather than by
        /// replacing the list, so this setter does not run for those updates.
        /// </summary>
        public List<FiltersSelector> FiltersList
        {
            get => _filtersList;
            set => SetProperty(ref _filtersList, value);
        }

        /// <summary>
        /// Public so the tap limit in RowTappedAction and the reset in OnAppearing share one value.
        /// </summary>
        public int ListClickCounter
        {
            get => _listClickCounter;
            set => SetProperty(ref _listClickCounter, value);
        }

        /// <summary>
        /// Holds two rows, latest first at index 0 and oldest first at index 1; RightIconStatus on
        /// a row marks the current sort.
        /// </summary>
        public ObservableCollection<FullScreenListItem> SortList
        {
            get => _sortList;
            set => SetProperty(ref _sortList, value);
        }

        /// <summary>
        /// The parameter is the tapped row, and RowTappedAction switches on its
        /// ActionWhenRowTapped.
        /// </summary>
        public Command<FiltersSelector> RowTappedActionCommand { get; set; }
        public ICommand CloseCommand { get; set; }
        public ICommand SeeResultsCommand { get; set; }

        /// <summary>
        /// All three services are stored before FillCustomFilter runs below, because it serializes
        /// through _resourceManager.
        /// </summary>
        public StatementsDocumentsFiltersViewModel(INavigationService navigationService, IDialogService dialogService, IResourceManager resourceManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;

            // The counts are computed differently. Accounts and document types count checked items
            // only, while the date row counts every entry in TimePeriodList. For example, 2
            // checked of 5 accounts gives 2, and a list with two period entries gives 2.
            FiltersList = new List<FiltersSelector>(new FiltersSelector[]
            {
                 new FiltersSelector{Name = AppResources.StatementsDocumentsFilterAccounts, ActionWhenRowTapped = FiltersSelectorEnum.Accounts, TotalNumberOfSelectedItems = StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).Select(s => s.AccountId).Count()},
                 new FiltersSelector{Name = AppResources.StatementsDocumentsFilterDateRange, ActionWhenRowTapped = FiltersSelectorEnum.Time, TotalNumberOfSelectedItems = StatementsDocumentsData.Instance.TimePeriodList.Count},
                 new FiltersSelector{Name = AppResources.StatementsDocumentsFilterStatementTypes, ActionWhenRowTapped = FiltersSelectorEnum.DocumentType, TotalNumberOfSelectedItems = StatementsDocumentsData.Instance.DocumentTypeList.Where(f => f.IsDocumentTypeChecked).Select(s => s.DocumentTypeDisplayName).Count()}
            });
            
            // This is the same list reference, not a copy, and later edits to FiltersList items
            // show through it.
            _filtersValidateList = FiltersList;

            // This must run before the checkmark step below, which looks up SortList rows by
            // header text.
            CreateSortingList();

            // An empty serialized filter, "{}", is treated as "nothing loaded". Both the sort
            // checkmark choice and the cancel restore path depend on that string.
            _currentLoadedFiltersJSON = FillCustomFilter();
            // The checkmark is matched by comparing the sort's row text with HeaderText: oldest
            // first for an ascending sort, latest first otherwise.
            if (_currentLoadedFiltersJSON != "{}" && StatementsDocumentsData.Instance.SortSelected != Core.Utilities.Enumerations.StatementsDocumentsSortingDirection.none)
                SortList.Where(f => f.HeaderText == (StatementsDocumentsData.Instance.SortSelected == StatementsDocumentsSortingDirection.Ascending ? AppResources.TransactionsActivityOldestFirst : AppResources.TransactionsActivityLatestFirst)).FirstOrDefault().RightIconStatus = (int)RightIconStatus.Chechmark;
            else
                SortList.Where(f => f.HeaderText == AppResources.TransactionsActivityLatestFirst).FirstOrDefault().RightIconStatus = (int)RightIconStatus.Chechmark;
        }

        /// <summary>
        /// Row labels are set here rather than in the constructor; the constructor only sets plain
        /// names and counts.
        /// </summary>
        public sealed override void Initialize()
        {
            // Commands are created here, so a binding read before Initialize sees them as null.
            InitializeCommands();

            // See Results depends on whether any accounts exist at all, not whether any are
            // checked.
            if (StatementsDocumentsData.Instance.AccountList.Count == 0)
            {
                SeeResultsEnabled = false;
            }
            else
            {
                SeeResultsEnabled = true;
            }

            // The count is recomputed from the shared list rather than taken from
            // TotalNumberOfSelectedItems, so it reflects checks made after construction.
            if (StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).Select(s => s.AccountId).Count() == 0)
            {
                FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.Accounts).FirstOrDefault().Name = AppResources.StatementsDocumentsFilterAccounts;
            }
            else
            {
                // The label shows the checked count in brackets, for example three checked
                // accounts shows the Accounts label followed by "(3)".
                FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.Accounts).FirstOrDefault().Name = String.Format(AppResources.StatementsDocumentsFilterAccounts + " ({0})", StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).Select(s => s.AccountId).Count().ToString());
            }
            // Each entry in TimePeriodList adds one to the label; for example, one entry shows the
            // date range label followed by "(1)".
            if (StatementsDocumentsData.Instance.TimePeriodList.Count == 0)
            {
                FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.Time).FirstOrDefault().Name = AppResources.StatementsDocumentsFilterDateRange;
            }
            else
            {
                FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.Time).FirstOrDefault().Name = String.Format(AppResources.StatementsDocumentsFilterDateRange + " ({0})", StatementsDocumentsData.Instance.TimePeriodList.Count.ToString());
            }
            // Only checked types count, so a type list with none checked keeps the plain label.
            if (StatementsDocumentsData.Instance.DocumentTypeList.Where(f => f.IsDocumentTypeChecked).Select(s => s.DocumentTypeDisplayName).Count() == 0)
            {
                FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.DocumentType).FirstOrDefault().Name = AppResources.StatementsDocumentsFilterStatementTypes;
            }
            else
            {
                FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.DocumentType).FirstOrDefault().Name = String.Format(AppResources.StatementsDocumentsFilterStatementTypes + " ({0})", StatementsDocumentsData.Instance.DocumentTypeList.Where(f => f.IsDocumentTypeChecked).Select(s => s.DocumentTypeDisplayName).Count().ToString());
            }
        }

        /// <summary>
        /// All three commands are replaced on each call, so calling Initialize again rebinds fresh
        /// command objects.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            CloseCommand = new Command(CloseFiltersAction);
            RowTappedActionCommand = new Command<FiltersSelector>((f) => RowTappedAction(f));
            SeeResultsCommand = new Command(ShowResults);
        }

        /// <summary>
        /// The filters chosen, as Close compares and restores them; "{}" while no account is listed.
        /// </summary>
        private string FillCustomFilter()
        {
            // With no accounts, time, type and sort choices are not recorded at all. The
            // constructor then checkmarks latest first, and cancel takes the clearing path.
            if (StatementsDocumentsData.Instance.AccountList.Count == 0)
                return "{}";

            // From is the Start of the first period entry and To is the End of the second. With
            // one entry, To stays DateTime.MaxValue, and with none, From is DateTime.MinValue.
            // SortingDirection is true only for Ascending, so Descending and none both store
            // false.
            return _resourceManager.Serialize(new StatementsDocumentsFilterModel
            {
                ListOfAccountsChecked = StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).Select(s => s.AccountId.ToString()).ToArray(),
                SelectedTimePeriodFrom = StatementsDocumentsData.Instance.TimePeriodList.Count > 0 ? StatementsDocumentsData.Instance.TimePeriodList[0].StatementsFilterPeriodDateValue.Start : DateTime.MinValue,
                SelectedTimePeriodTo = StatementsDocumentsData.Instance.TimePeriodList.Count > 1 ? StatementsDocumentsData.Instance.TimePeriodList[1].StatementsFilterPeriodDateValue.End : DateTime.MaxValue,
                TimeSelectedDates = StatementsDocumentsData.Instance.TimePeriodList,
                TypeSelectedDates = StatementsDocumentsData.Instance.DocumentTypeList,
                ListOfDocumentTypesChecked = StatementsDocumentsData.Instance.DocumentTypeList.Where(f => f.IsDocumentTypeChecked).ToList(),
                SortingDirection = StatementsDocumentsData.Instance.SortSelected == StatementsDocumentsSortingDirection.Ascending
            });
        }

        /// <summary>
        /// Rows differ only by HeaderText; every automation id and the body are empty strings, so
        /// header text is the only key the checkmark lookup can use.
        /// </summary>
        private void CreateSortingList()
        {
            SortList = new ObservableCollection<FullScreenListItem>();

            SortList.Add(new()
            {
                HeaderText = AppResources.TransactionsActivityLatestFirst,
                RightIconAutomationID = string.Empty,
                LeftIconAutomationID = string.Empty,
                HeaderAutomationID = string.Empty,
                BodyAutomationID = string.Empty,
                BodyText = string.Empty,
            });

            SortList.Add(new()
            {
                HeaderText = AppResources.TransactionsActivityOldestFirst,
                RightIconAutomationID = string.Empty,
                LeftIconAutomationID = string.Empty,
                HeaderAutomationID = string.Empty,
                BodyAutomationID = string.Empty,
                BodyText = string.Empty
            });
        }

        /// <summary>
        /// Builds the three rows with plain labels and no counts, replacing FiltersList as a whole.
        /// </summary>
        private void CreateFiltersList()
        {
            FiltersList = new List<FiltersSelector>
            {
                new FiltersSelector
                {
                    Name = AppResources.StatementsDocumentsFilterAccounts,
                    ActionWhenRowTapped = FiltersSelectorEnum.Accounts
                },
                new FiltersSelector
                {
                    Name = AppResources.StatementsDocumentsFilterDateRange,
                    ActionWhenRowTapped = FiltersSelectorEnum.Time
                },
                new FiltersSelector
                {
                    Name = AppResources.StatementsDocumentsFilterStatementTypes,
                    ActionWhenRowTapped = FiltersSelectorEnum.DocumentType
                }
            };
        }

        /// <summary>
        /// When the filters match the loaded snapshot, Close simply goes back. Otherwise the user
        /// must choose between cancelling, which restores the snapshot, and applying.
        /// </summary>
        private async void CloseFiltersAction()
        {
            // These ids are used only to test whether any accounts exist.
            var accountsListFiltered = StatementsDocumentsData.Instance.AccountList.Select(s => s.AccountId);
            // Left null when there are no accounts, which the serialized model then carries as
            // ListOfAccountsChecked.
            string[] selectedAccounts = null;

            // The intersection of all ids with the checked ids is just the checked ids in list
            // order. It stays null only when the account list is empty.
            if (accountsListFiltered.Any())
                selectedAccounts = StatementsDocumentsData.Instance.AccountList.Select(s => s.AccountId.ToString()).
                                Intersect(StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).Select(s => s.AccountId.ToString())).
                                ToArray();

            // The fields match FillCustomFilter one for one, so unchanged state serializes to the
            // same text as the snapshot. The nested sort condition also yields true only for
            // Ascending.
            var filterList = new StatementsDocumentsFilterModel
            {
                ListOfAccountsChecked = selectedAccounts,
                SelectedTimePeriodFrom = StatementsDocumentsData.Instance.TimePeriodList.Count > 0 ? StatementsDocumentsData.Instance.TimePeriodList[0].StatementsFilterPeriodDateValue.Start : DateTime.MinValue,
                SelectedTimePeriodTo = StatementsDocumentsData.Instance.TimePeriodList.Count > 1 ? StatementsDocumentsData.Instance.TimePeriodList[1].StatementsFilterPeriodDateValue.End : DateTime.MaxValue,
                TimeSelectedDates = StatementsDocumentsData.Instance.TimePeriodList,
                TypeSelectedDates = StatementsDocumentsData.Instance.DocumentTypeList,
                ListOfDocumentTypesChecked = StatementsDocumentsData.Instance.DocumentTypeList.Where(f => f.IsDocumentTypeChecked).ToList(),
                SortingDirection = StatementsDocumentsData.Instance.SortSelected == Core.Utilities.Enumerations.StatementsDocumentsSortingDirection.Ascending ? true :
                                        StatementsDocumentsData.Instance.SortSelected == Core.Utilities.Enumerations.StatementsDocumentsSortingDirection.Descending ? false : false
            };

            // The same serializer as the snapshot is used, so the two strings are comparable.
            var filterListJson = _resourceManager.Serialize(filterList);

            // Change detection relies on the serializer producing the same text for equal state,
            // including property order.
            if (_currentLoadedFiltersJSON.Trim() != filterListJson.Trim())
            {
                // The returned text is compared with AppResources.ActionCancel below to choose
                // between restoring and applying.
                string actionResult = await _dialogService.DisplayActionSheet(AppResources.CANCEL, AppResources.PleaseCancelOrApplyAllTheFiltersAndSortThatYouHaveSelected, AppResources.ActionCancel, AppResources.ActionApply);

                if (actionResult == AppResources.ActionCancel)
                {
                    // The next lines may overwrite this value from the snapshot, so it is the
                    // final sort only when the snapshot is "{}".
                    StatementsDocumentsData.Instance.SortSelected = _onLoadSorting;

                    // Checks are cleared before the saved ones are reapplied. Without that,
                    // accounts checked during this visit would stay selected.
                    if (_currentLoadedFiltersJSON.Trim() != "{}")
                    {
                        StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).ToList().ForEach(f => f.IsAccountChecked = false);

                        // The snapshot is read back into the same model type it was written from.
                        var jsonfills = _resourceManager.Deserialize<StatementsDocumentsFilterModel>(_currentLoadedFiltersJSON);

                        // Each saved id is a string, so it is converted back to an int before it
                        // is matched against AccountId.
                        if (jsonfills.ListOfAccountsChecked != default)
                            jsonfills.ListOfAccountsChecked.ToList().ForEach(f => StatementsDocumentsData.Instance.AccountList.Where(w => w.AccountId == Convert.ToInt32(f)).FirstOrDefault().IsAccountChecked = true);
                        else
                            StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).ToList().ForEach(f => f.IsAccountChecked = false);

                        // Document types are only ever set to true here and never cleared first,
                        // so types checked during this visit stay checked after cancel.
                        if (jsonfills.ListOfDocumentTypesChecked != default)
                            jsonfills.ListOfDocumentTypesChecked.ToList().ForEach(f => StatementsDocumentsData.Instance.DocumentTypeList.Where(w => w.DocumentTypeName == f.DocumentTypeName).FirstOrDefault().IsDocumentTypeChecked = true);
                        else
                            StatementsDocumentsData.Instance.DocumentTypeList.Where(f => f.IsDocumentTypeChecked).ToList().ForEach(f => f.IsDocumentTypeChecked = false);

                        // False equals default, so a saved Descending sort comes back as None.
                        if (jsonfills.SortingDirection != default)
                            StatementsDocumentsData.Instance.SortSelected = jsonfills.SortingDirection == true ? Core.Utilities.Enumerations.StatementsDocumentsSortingDirection.Ascending : Core.Utilities.Enumerations.StatementsDocumentsSortingDirection.Descending;
                        else
                            StatementsDocumentsData.Instance.SortSelected = Core.Utilities.Enumerations.StatementsDocumentsSortingDirection.none;

                        // The saved From and To are written to the shared data so the time filter
                        // page opens with them.
                        if (jsonfills.TimeSelectedDates != default)
                        {
                            // The list is cleared first so the restored entries replace, rather
                            // than add to, any periods chosen during this visit.
                            StatementsDocumentsData.Instance.TimePeriodList.Clear();
                            StatementsDocumentsData.Instance.SelectedTimePeriodFrom = jsonfills.SelectedTimePeriodFrom;
                            StatementsDocumentsData.Instance.SelectedTimePeriodTo = jsonfills.SelectedTimePeriodTo;

                            // New period objects are created, copying only the date value and the
                            // title from each saved entry.
                            foreach (var c in jsonfills.TimeSelectedDates)
                                StatementsDocumentsData.Instance.TimePeriodList.Add(new StatementsDocumentsFilterPeriodModel { StatementsFilterPeriodDateValue = c.StatementsFilterPeriodDateValue, StatementFilterPeriodTitle = c.StatementFilterPeriodTitle });
                        }
                        else
                            StatementsDocumentsData.Instance.TimePeriodList.Clear();
                    }
                    else
                    {
                        // With no snapshot, cancel resets every filter: account and type checks
                        // are cleared, the sort goes to none and the periods are emptied.
                        StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).ToList().ForEach(f => f.IsAccountChecked = false);
                        StatementsDocumentsData.Instance.DocumentTypeList.Where(f => f.IsDocumentTypeChecked).ToList().ForEach(f => f.IsDocumentTypeChecked = false);
                        StatementsDocumentsData.Instance.SortSelected = Core.Utilities.Enumerations.StatementsDocumentsSortingDirection.none;
                        StatementsDocumentsData.Instance.TimePeriodList.Clear();
                    }

                    // Sort is updated on both paths before leaving, the same as when applying.
                    UpdateSorting();

                    // As in ShowResults, the tab is switched before Navigate so the destination
                    // opens on the intended tab.
                    _navigationService.ChangeCurrentTab();
                    await _navigationService.Navigate(Routes.StatementsDocumentsDestination);
                }
                else
                {
                    // Any result other than the cancel text, including dismissing the sheet,
                    // applies the current filters.
                    ShowResults();
                }
            }
            else
            {
                // Nothing changed, so no sheet is shown and the shared state is left as it is.
                await _navigationService.GoBack();
            }

        }

        /// <summary>
        /// Filters already live on the shared data, so applying only updates the sort and navigates
        /// to the results destination.
        /// </summary>
        private async void ShowResults()
        {
            UpdateSorting();
            _navigationService.ChangeCurrentTab();
            await _navigationService.Navigate(Routes.StatementsDocumentsDestination);
        }

        /// <summary>
        /// Each ordered sequence is built and then discarded, so AccountList and its transactions
        /// are not reordered by this method.
        /// </summary>
        private void UpdateSorting()
        {
            // A sort of none takes the same descending order as Descending.
            if (StatementsDocumentsData.Instance.SortSelected == StatementsDocumentsSortingDirection.Descending)
                StatementsDocumentsData.Instance.AccountList.Select(f => f.AccountTransactions.OrderByDescending(o => o.EffectiveDate)).ToList();
            else if (StatementsDocumentsData.Instance.SortSelected == StatementsDocumentsSortingDirection.Ascending)
                StatementsDocumentsData.Instance.AccountList.Select(f => f.AccountTransactions.OrderBy(o => o.EffectiveDate)).ToList();
            else
                StatementsDocumentsData.Instance.AccountList.Select(f => f.AccountTransactions.OrderByDescending(o => o.EffectiveDate)).ToList();
        }

        /// <summary>
        /// Each row opens its own filter page in a modal NavigationPage, styled with the app's
        /// navigation bar colors.
        /// </summary>
        private async void RowTappedAction(FiltersSelector element)
        {
            switch (element.ActionWhenRowTapped)
            {
                case FiltersSelectorEnum.Accounts:
                    // The counter rises before the check, so a count of 0 becomes 1 and opens, 2
                    // also opens, and 3 shows the toast.
                    ListClickCounter += 1;

                    // The counter is reset only in OnAppearing. From the third tap onward in one
                    // visit, a toast is shown instead of a second modal; for the date and type
                    // rows it shows the same "no accounts" message.
                    if (StatementsDocumentsData.Instance.AccountList.Count == 0 || ListClickCounter > 2)
                    {
                        // With an empty account list, the toast appears even on the first tap.
                        _dialogService.ShowToast(AppResources.NoAccountsAvailableForSelection);
                    }
                    else
                    {
                        // The page receives the shared AccountList itself, so checks made there
                        // land directly on the shared data.
                        NavigationPage accountsFiltersNavigationPage = new NavigationPage(new StatementsDocumentsAccountsFilterView(StatementsDocumentsData.Instance.AccountList))
                        {
                            BarTextColor = (Color)Application.Current.Resources["NavigationTextColor"],
                            BarBackgroundColor = (Color)Application.Current.Resources["ActionBarBackgroundColor"]
                        };
                        // The page is pushed modally on the main page's navigation, so this screen
                        // stays underneath it.
                        await App.Current.MainPage.Navigation.PushModalAsync(accountsFiltersNavigationPage, true);
                    }
                    break;

                case FiltersSelectorEnum.DocumentType:
                    ListClickCounter += 1;

                    // Unlike the accounts row, there is no empty-account check here; only the tap
                    // count decides.
                    if (ListClickCounter > 2)
                    {
                        _dialogService.ShowToast(AppResources.NoAccountsAvailableForSelection);
                    }
                    else
                    {
                        // The types page takes no arguments.
                        NavigationPage documentsFiltersNavigationPage = new NavigationPage(new StatementsDocumentsTypesFilterView())
                        {
                            BarTextColor = (Color)Application.Current.Resources["NavigationTextColor"],
                            BarBackgroundColor = (Color)Application.Current.Resources["ActionBarBackgroundColor"]
                        };
                        await App.Current.MainPage.Navigation.PushModalAsync(documentsFiltersNavigationPage, true);
                    }
                    break;

                case FiltersSelectorEnum.Time:
                    ListClickCounter += 1;

                    if (ListClickCounter > 2)
                    {
                        _dialogService.ShowToast(AppResources.NoAccountsAvailableForSelection);
                    }
                    else
                    {
                        // The time page receives the shared TimePeriodList and the current From
                        // and To values, so it starts from the saved range.
                        NavigationPage timeFiltersNavigationPage = new NavigationPage(new StatementsDocumentsTimePeriodFilterView(StatementsDocumentsData.Instance.TimePeriodList, StatementsDocumentsData.Instance.SelectedTimePeriodFrom, StatementsDocumentsData.Instance.SelectedTimePeriodTo))
                        {
                            BarTextColor = (Color)Application.Current.Resources["NavigationTextColor"],
                            BarBackgroundColor = (Color)Application.Current.Resources["ActionBarBackgroundColor"]
                        };
                        await App.Current.MainPage.Navigation.PushModalAsync(timeFiltersNavigationPage, true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only the counts are refreshed here; the labels with counts in brackets are set in
        /// Initialize.
        /// </summary>
        private void ShowUpdatedFilters()
        {
            FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.Accounts).FirstOrDefault().TotalNumberOfSelectedItems = StatementsDocumentsData.Instance.AccountList.Where(f => f.IsAccountChecked).Select(s => s.AccountId).Count();
            FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.Time).FirstOrDefault().TotalNumberOfSelectedItems = StatementsDocumentsData.Instance.TimePeriodList.Count;
            FiltersList.Where(w => w.ActionWhenRowTapped == FiltersSelectorEnum.DocumentType).FirstOrDefault().TotalNumberOfSelectedItems = StatementsDocumentsData.Instance.DocumentTypeList.Where(f => f.IsDocumentTypeChecked).Select(s => s.DocumentTypeDisplayName).Count();
        }

        /// <summary>
        /// The counter is reset before the counts refresh, so each visit allows two row openings
        /// again.
        /// </summary>
        public sealed override void OnAppearing()
        {
            ListClickCounter = 0;
            ShowUpdatedFilters();
        }

        /// <summary>
        /// Only the constructor sets the checkmark, so if this instance appears again, no sort row
        /// is checked.
        /// </summary>
        public sealed override void OnDisappearing()
        {
            // The checkmarked row, if any is left, is cleared.
            SortList.Where(f => f.RightIconStatus == (int)RightIconStatus.Chechmark).FirstOrDefault()?.RightIconStatus = (int)RightIconStatus.Empty;
        }
    }
}
