/*
 * Drives a direct-deposit income-source search screen. Typed text goes through SearchTextCommand,
 * which waits, cancels any earlier request, calls the direct-deposit API handler, and turns the
 * target and location results into a two-level list of FullScreenListItem. ApplyQueryAttributes
 * stores the search text, a JSON IncomeSourceDetails, the method and the entry point, and
 * Initialize then reads those fields to set the button and empty-state flags and to send an
 * analytics event. Selection runs through OnSelectSearchResultCommand and
 * OnSeeMoreResultsOrAddManuallyCommand, which call each other and share _searchValue,
 * _currentSearchResults, SearchResults and the visibility flags with the search command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Views;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using DocuSign.eSign.Api;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class IncomeSourceViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields/Properties

        //Logic needed for show/hide buttons
        private bool _isEmptyStateVisible;
        
        private bool _isAddManuallyButtonVisible;

        private bool _isMoreResultsButtonVisible;

        private bool _isBusy;

        /// <summary>
        /// Backs IsBusySearch, the search spinner; it is set before each request and cleared in the
        /// finally block only by a search that was not cancelled by a newer one.
        /// </summary>
        private bool _isBusySearch;

        /// <summary>
        /// Current search text, set from the query and replaced by the title of a selected item.
        /// SearchTextCommand compares it with its own parameter after the delay, and
        /// OnSeeMoreResultsOrAddManuallyCommand may reset it to "".
        /// </summary>
        private string _searchValue;

        /// <summary>
        /// Entry point from the navigation query; Initialize uses it in place of _method when
        /// _method is blank.
        /// </summary>
        private string _entryPoint;

        /// <summary>
        /// Method from the navigation query, reported through MFAAnalyticEvent.Method in
        /// Initialize.
        /// </summary>
        private string _method;

        // Cancel token stuff
        private CancellationToken _cancellationToken;

        /// <summary>
        /// Last response that passed every check in SearchTextCommand; it stays null until the
        /// first such search, and the See more results path does nothing while it is null.
        /// </summary>
        private TargetSearchResponse _currentSearchResults;

        /// <summary>
        /// Each new search cancels and disposes the previous source before creating a new one, so
        /// an older search can tell it has been superseded.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource; // Used to define the cancel token

        /// <summary>
        /// Deserialized from the query and left null if the key is missing; its SwitchType,
        /// compared with Sources.INCOME, decides whether the More results and Add manually buttons
        /// can show.
        /// </summary>
        private IncomeSourceDetails _incomeSourceDetails;

        /// <summary>
        /// Backs Count, the number of top-level items after the last search that was not
        /// superseded; sub items are not counted.
        /// </summary>
        private int _count;

        public ICommand CloseCommand { set; get; }

        public ICommand SearchTextCommand { set; get; }

        public ICommand SelectSearchResultCommand { set; get; }

        /// <summary>
        /// The command parameter is the button's text, and that text alone decides which branch of
        /// OnSeeMoreResultsOrAddManuallyCommand runs.
        /// </summary>
        public ICommand SeeMoreResultsOrAddManuallyCommand { set; get; }

        public ICommand SelectTargetSearchResultCommand { set; get; }

        public ICommand SelectLocationSearchResultCommand { set; get; }



        public bool IsMoreResultsButtonVisible { set => SetProperty(ref _isMoreResultsButtonVisible, value); get => _isMoreResultsButtonVisible; }

        public bool IsEmptyStateVisible { set => SetProperty(ref _isEmptyStateVisible, value); get => _isEmptyStateVisible; }

        public bool IsAddManuallyButtonVisible { set => SetProperty(ref _isAddManuallyButtonVisible, value); get => _isAddManuallyButtonVisible; }

        public int Count { set => SetProperty(ref _count, value); get => _count; }

        public string SearchValue { set => SetProperty(ref _searchValue, value); get => _searchValue; }

        public string Method { set => SetProperty(ref _method, value); get => _method; }

        public bool IsBusy { set => SetProperty(ref _isBusy, value); get => _isBusy; }

        public bool IsBusySearch { set => SetProperty(ref _isBusySearch, value); get => _isBusySearch; }

        /// <summary>
        /// The list the view shows and passes to the full-screen list dialog; it is created once
        /// and then changed in place with ReplaceRange and Clear.
        /// </summary>
        public ObservableRangeCollection<FullScreenListItem> SearchResults { set; get; }
        #endregion

        #region DependencyInjections

        /// <summary>
        /// Dependencies readonly fields for injections
        /// </summary>
        private readonly IDialogService _dialogService;

        private readonly IResourceManager _resourceManager;

        private readonly INavigationService _navigationService;

        private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;

        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        private readonly ICommandManager _commandManager;

        private readonly IAccountApiHandler _accountApiHandler;

        private readonly IErrorService _errorService;

        private readonly ILoadingService _loadingService;

        #endregion

        #region ViewModel Initialization

        /// <summary>
        /// Classes constructor
        /// </summary>
        /// <param name="dialogService"></param>
        /// <param name="resourceManager"></param>
        /// <param name="navigationService"></param>
        /// <param name="directDepositServiceApiHandler"></param>
        /// <param name="localStorageKeyHandler"></param>
        /// <param name="commandManager"></param>
        /// <param name="accountApiHandler"></param>
        /// <param name="errorService"></param>
        /// <param name="loadingService"></param>
        public IncomeSourceViewModel(IDialogService dialogService, IResourceManager resourceManager, INavigationService navigationService,
                IDirectDepositServiceApiHandler directDepositServiceApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, 
                ICommandManager commandManager, IAccountApiHandler accountApiHandler, IErrorService errorService, ILoadingService loadingService)
        {
            _dialogService = dialogService;

            _resourceManager = resourceManager;

            _navigationService = navigationService;

            _directDepositServiceApiHandler = directDepositServiceApiHandler;

            _localStorageKeyHandler = localStorageKeyHandler;

            _commandManager = commandManager;

            _accountApiHandler = accountApiHandler;

            _errorService = errorService;

            _loadingService = loadingService;

            // Created here so SearchResults is already set when any command or Initialize touches
            // it.
            SearchResults = new ObservableRangeCollection<FullScreenListItem>();
        }

        /// <summary>
        /// This method initializes commands
        /// </summary>
        public sealed override void InitializeCommands()
        {
            // The task from GoToBackAsync is not awaited.
            CloseCommand = new Command(() =>
            {
                _navigationService.GoToBackAsync(); // Takes user back
            });

            SearchTextCommand = new Command<string>(async (text) =>
            {
                // Every new text hides all three indicators at once, before the waiting period
                // starts.
                IsEmptyStateVisible = IsMoreResultsButtonVisible = IsAddManuallyButtonVisible = false;

                await Task.Delay(500); // Waits some time in case the user is still typing

                // Only the last call in a burst of typing searches: typing "ab" then "abc" within
                // 500 ms makes the "ab" call find _searchValue equal to "abc" and stop, while the
                // "abc" call goes on. A null _searchValue stops every call.
                if (_searchValue != null && _searchValue.Equals(text)) 
                {
                    CancelTokenIfNeedIt(); // Cancel the search solicitude
                    // Copied to a local so that the catch and finally blocks check this search's
                    // token rather than one created later by a newer search.
                    CancellationToken token = _cancellationToken;

                    // Shows the loading indicator
                    IsBusySearch = true;

                    try
                    {
                        TargetSearchResponse response = await _directDepositServiceApiHandler.SearchIncomeSourceAsync(text, _cancellationToken); // Sends the search request

                        // Validations
                        if (response == null || response.searchResults == null) throw new Exception();
                        // Any response code other than "1010" is treated as a failure and sent to
                        // the catch block.
                        if (response.code != "1010") throw new Exception();
                        // Two empty result lists also count as a failure, which leads to the empty
                        // state.
                        if (response.searchResults.targetSearchResults.Count == 0 && response.searchResults.locationSearchResults.Count == 0) throw new Exception();

                        // Saved only after every check has passed, so the See more results path
                        // never rebuilds from a rejected response.
                        _currentSearchResults = response; // Save the response
                        
                        ObservableRangeCollection<FullScreenListItem> searchResults = new ObservableRangeCollection<FullScreenListItem>(); // Initialize search results object

                        // Each target gets as sub items every location whose targetName equals its
                        // title, and each sub item carries its LocationResult. For targets A and B
                        // and locations A/addr1, A/addr2 and C/addr3, A gets two sub items, B
                        // none, and C's location is left out.
                        if (response.searchResults.targetSearchResults.Count > 0) // Add target search results
                        {
                            response.searchResults.targetSearchResults.ForEach(t =>
                            {
                                FullScreenListItem listItem = new FullScreenListItem()
                                {
                                    IsVisible = true,
                                    Title = t.targetName,
                                    SubItems = new ObservableRangeCollection<FullScreenListItem>()
                                };

                                response.searchResults.locationSearchResults.ForEach(l =>
                                {
                                    // string.Equals(string) is an ordinal, case-sensitive
                                    // comparison, so "Acme" and "ACME" do not match.
                                    if (listItem.Title.Equals(l.targetName))
                                    {
                                        listItem.SubItems.Add(new FullScreenListItem()
                                        {
                                            IsVisible = true,
                                            Title = l.locationAddress.concatenatedAddress,
                                            ExtendedObject = l,
                                        });
                                    }
                                });

                                searchResults.Add(listItem);
                            });
                        } else // Add location search results
                        {
                            // This runs only when there are no target results. Each location
                            // becomes its own top-level item carrying its LocationResult, so
                            // selecting it reaches the location handler.
                            response.searchResults.locationSearchResults.ForEach(l =>
                            {
                                FullScreenListItem listItem = new FullScreenListItem()
                                {
                                    IsVisible = true,
                                    Title = l.targetName,
                                    ExtendedObject = l
                                };

                                searchResults.Add(listItem);
                            });
                        }

                        // The whole list is swapped in one ReplaceRange call rather than by adding
                        // items one at a time.
                        SearchResults.ReplaceRange(searchResults); // Replace search results with the new ones
                    } catch (Exception ex)
                    {
                        if (token.IsCancellationRequested) return; // A newer search owns the list now

                        // Request errors and the checks' own exceptions both end here, so the list
                        // is emptied whatever the cause.
                        SearchResults.Clear(); // Clears all the search results

                        // For a non-empty _searchValue this calls
                        // OnSeeMoreResultsOrAddManuallyCommand with the Add manually text, then
                        // recomputes the buttons and the empty state.
                        InitializeButtonsAndEmptyState(); // Initialize showing the right buttons

                        // Overrides what the validations just set: Add manually becomes visible
                        // for every income switch, whatever the text length.
                        IsAddManuallyButtonVisible = _incomeSourceDetails.SwitchType.Equals(Sources.INCOME) ? true : false;

                    } finally
                    {
                        // Unless a newer search has cancelled this one, Count is set to match
                        // the list and the search spinner stops.
                        if (!token.IsCancellationRequested)
                        {
                            // Counts only the top-level items, whether they are targets or
                            // standalone locations.
                            Count = SearchResults.Count;
                            IsBusySearch = false;
                        }
                    }
                }
            });

            // OnSelectSearchResultCommand is async void, so this command returns before the dialog
            // closes.
            SelectSearchResultCommand = new Command(() => 
            {
                OnSelectSearchResultCommand(); 
            });

            SeeMoreResultsOrAddManuallyCommand = new Command<string>( (buttonText) => 
            { 
                OnSeeMoreResultsOrAddManuallyCommand(buttonText); 
            });

            // Receives a TargetResult from the view and awaits the target handler.
            SelectTargetSearchResultCommand = new Command<TargetResult>(async (targetResult) =>
            {
                await OnSelectTargetSearchResultAsync(targetResult);
            });

            // Receives a LocationResult from the view and awaits the location handler.
            SelectLocationSearchResultCommand = new Command<LocationResult>(async (locationResult) =>
            {
                await OnSelectLocationSearchResultAsync(locationResult);
            });
        }

        /// <summary>
        /// This method applies the navigation query attributes
        /// </summary>
        /// <param name="query"></param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A missing key leaves the field null. IncomeSourceDetails arrives as a JSON string
            // and is deserialized with Json.NET.
            _searchValue = query.ContainsKey("SearchValue") ? query["SearchValue"] : null;
            _incomeSourceDetails = query.ContainsKey("IncomeSourceDetails") ? JsonConvert.DeserializeObject<IncomeSourceDetails>(query["IncomeSourceDetails"]) : null;
            _method = query.ContainsKey("Method") ? query["Method"] : null;
            _entryPoint = query.ContainsKey("EntryPoint") ? query["EntryPoint"] : null;
        }

        /// <summary>
        /// This method initializes the viewModel
        /// </summary>
        public sealed override void Initialize()
        {
            // Reads _searchValue and _incomeSourceDetails directly, including _searchValue.Length
            // and SwitchType in ButtonsAndEmptyStateValidations, so both must already be set from
            // the query.
            InitializeButtonsAndEmptyState(); // Validates to show the right buttons and empty state label
            
            // MFA Analytics
            _method = !string.IsNullOrWhiteSpace(_method) ?
                        _method
                        : _entryPoint;

            // At this point _method has fallen back to _entryPoint when it was null or whitespace.
            // For example, Method "" with EntryPoint "Add" reports "Add".
            MFAAnalyticEvent.Method = _method; 
            AnalyticsService.Track(MFAAnalyticEvent.Identifier, MFAAnalyticEvent.GetParameters());
        }

        /// <summary>
        /// This method navigate user to direct deposit failure page.
        /// </summary>
        /// <param name="method">Sending onboard failure</param>
        public void GoToFailurePage(string method)
        {
            // Maps the method to a failure view. Three known values each send their own analytics
            // event, and any other value, null included, opens the profile failure view with no
            // event.
            try
            {
                // == on strings compares values exactly and case-sensitively.
                if (method == DirectDepositEntryPoint.OnboardManage)
                {
                    AnalyticsService.Track(OpenDDProfileFailureAnalyticEvent.Identifier, OpenDDProfileFailureAnalyticEvent.GetParameters());
                    _navigationService.GoToAsync($"///{nameof(AuthenticatedView)}/{nameof(HomeView)}/{nameof(DDProfileFailureView)}");
                }
                else if (method == DirectDepositEntryPoint.Onboard)
                {
                    AnalyticsService.Track(OpenDDOnboardingFailureAnalyticEvent.Identifier, OpenDDOnboardingFailureAnalyticEvent.GetParameters());
                    _navigationService.GoToAsync($"///{nameof(AuthenticatedView)}/{nameof(HomeView)}/{nameof(DDOnboardingFailureView)}");
                }
                else if (method == DirectDepositEntryPoint.Add)
                {
                    AnalyticsService.Track(OpenDDAddFailureAnalyticEvent.Identifier, OpenDDAddFailureAnalyticEvent.GetParameters());
                    _navigationService.GoToAsync($"///{nameof(AuthenticatedView)}/{nameof(HomeView)}/{nameof(DDAddFailureView)}");
                }
                else
                {
                    _navigationService.GoToAsync($"///{nameof(AuthenticatedView)}/{nameof(HomeView)}/{nameof(DDProfileFailureView)}");
                }
            }
            catch (Exception e)
            { 
                // The navigation tasks are not awaited, so only exceptions raised before each call
                // returns arrive here and produce the toast.
                ErrorHandling(e);
                _dialogService.ShowLongToast(_resourceManager.GetFromDictionary(Sources.DOWN_FOR_REPAIRS), Color.FromHex("#000000"));
            }
        }

        /// <summary>
        /// This method initializes button for showing and empty state label
        /// </summary>
        private void InitializeButtonsAndEmptyState()
        {
            // Hide the buttons and validate the "More results" and "Add Manually" buttons
            IsMoreResultsButtonVisible = IsAddManuallyButtonVisible = false;

            // Only an exactly empty value sends a search, with no cancellation token and with its
            // task discarded. A null or any non-empty value takes the Add manually branch.
            if (_searchValue == string.Empty) // We invoke search async with empty searchValue
                _ = _directDepositServiceApiHandler.SearchIncomeSourceAsync(_searchValue, default);
            else // Else we start the add manually flow
                OnSeeMoreResultsOrAddManuallyCommand(_resourceManager.GetFromDictionary(Sources.ADD_MANUALLY));

            // Runs while OnSeeMoreResultsOrAddManuallyCommand is still in its 500 ms delay, so it
            // sees _searchValue from before that method may reset it.
            ButtonsAndEmptyStateValidations(); // Validations
        }

        /// <summary>
        /// This method validates the buttons and the emptystate to show
        /// </summary>
        private void ButtonsAndEmptyStateValidations()
        {
            // Validations
            IsMoreResultsButtonVisible = _searchValue.Length > 2 && _incomeSourceDetails.SwitchType.Equals(Sources.INCOME) ? true : false;

            // Length > 2 means at least three characters, so "abc" passes and "ab" does not. Both
            // _searchValue and _incomeSourceDetails are dereferenced here and must be non-null.
            IsAddManuallyButtonVisible = !IsMoreResultsButtonVisible && _searchValue.Length > 2 && _incomeSourceDetails.SwitchType.Equals(Sources.INCOME) ? true : false;

            // The empty state follows the number of top-level items only.
            IsEmptyStateVisible = SearchResults.Count == 0 ? true : false;
        }

        #endregion

        #region Method Wireup

        /// <summary>
        /// This function cancel actual token (if it exists) and establishes a new one.
        /// </summary>
        private void CancelTokenIfNeedIt()
        {
            // Cancelling current cancellation token
            _cancellationTokenSource?.Cancel();
            // Searches still running keep their copy of the old token, and after this Cancel they
            // report IsCancellationRequested as true even though the source is disposed.
            _cancellationTokenSource?.Dispose();

            // On the first search there is no source yet, so the null-conditional calls above are
            // skipped and this creates the first one.
            _cancellationTokenSource = new CancellationTokenSource(); // Gets a new cancellation token source
            _cancellationToken = _cancellationTokenSource.Token; // Gets a new cancellation token
        }

        /// <summary>
        /// This method tales the selected item and make decisions
        /// </summary>
        private async void OnSelectSearchResultCommand()
        {
            // The length test uses the trimmed text, so " ab " becomes "ab" and no list opens.
            string usersInput = _searchValue.ToString().Trim(); // Gets text input
            if( usersInput.Length > 2 )
            {
                // The dialog's header is the trimmed search text, and it lists the current
                // SearchResults. A null result, as handled below, leads to no action.
                FullScreenListItem selectedSearchResult = await _dialogService.ShowFullScreenListAsync(new FullScreenList(_searchValue.ToString().Trim(), SearchResults, RemoveUnusedStuff: null, goBackOnSelection: false)); // Takes user to result view

                if (selectedSearchResult != null) 
                {
                    await Task.Delay(1000);
                    // Add manually is recognized by comparing the chosen title with the localized
                    // resource text; the target handler then gets a null target.
                    if(selectedSearchResult.Title.Equals(_resourceManager.GetFromDictionary(Sources.ADD_MANUALLY))) // Check if user selected to add manually
                    {
                        await OnSelectTargetSearchResultAsync(null);
                        return;
                    }
                    // The chosen title becomes the search text, so the recursive call's length
                    // test and list header use it.
                    _searchValue = selectedSearchResult.Title;

                    // Target items always have a SubItems collection, so choosing one replaces
                    // SearchResults with its locations and opens the list again. For target A
                    // above, its two addresses appear, and picking one reaches the ExtendedObject
                    // branch. A target name under three characters makes the recursive call do
                    // nothing.
                    if (selectedSearchResult.SubItems != null)
                    {
                        SearchResults.ReplaceRange(selectedSearchResult.SubItems);
                        OnSelectSearchResultCommand();
                    } else if (selectedSearchResult.ExtendedObject != null)
                    {
                        // The cast holds for items built in this class, whose ExtendedObject is
                        // always a LocationResult.
                        await OnSelectLocationSearchResultAsync((LocationResult)selectedSearchResult.ExtendedObject);
                    }
                }
            }
        }

        //This method handles when after a search you tap the "See more results"
        private async void OnSeeMoreResultsOrAddManuallyCommand(string buttonText)
        {
            await Task.Delay(500); // Waits some time in case the user is still writing and the text is wrong
            // For Add Manually, unless the current value is exactly the button text, the value is
            // reset to "". For "See more results" the typed value is kept for the length check
            // below.
            if (!_searchValue.Equals(buttonText)) // Changes the search value to "" 
            {
                // With See more results the typed value stays, for example "Acme". With Add
                // manually it becomes "" unless it already equalled the button text.
                _searchValue = buttonText.Equals(_resourceManager.GetFromDictionary(Sources.ADD_MANUALLY)) ? "" : _searchValue;
            } else 
            {
                _searchValue = buttonText;
            }

            // For Add manually, OnSelectSearchResultCommand runs with the value just set. A ""
            // value fails its length test, so the list opens only when the value already equalled
            // the button text.
            if(buttonText.Equals(_resourceManager.GetFromDictionary(Sources.ADD_MANUALLY))) // Validates if the user selected "Add manually" button
            {
                OnSelectSearchResultCommand();
            } else // Else the user must have selected "See more results"
            {
                // Needs at least three characters and a saved response; before the first
                // successful search nothing happens.
                if ((_searchValue.Length > 2) && _currentSearchResults != null)
                {
                    ObservableRangeCollection<FullScreenListItem> listItems = new ObservableRangeCollection<FullScreenListItem>(); // Initialize search results object

                    // Groups locations under targets by an exact name match, as SearchTextCommand
                    // does.
                    _currentSearchResults.searchResults.targetSearchResults.ForEach(t =>
                    {
                        FullScreenListItem listItem = new FullScreenListItem()
                        {
                            IsVisible = true,
                            Title = t.targetName,
                            SubItems = new ObservableRangeCollection<FullScreenListItem>()
                        };

                        _currentSearchResults.searchResults.locationSearchResults.ForEach(l =>
                        {
                            if (listItem.Title.Equals(l.targetName))
                            {
                                listItem.SubItems.Add(new FullScreenListItem()
                                {
                                    IsVisible = true,
                                    Title = l.locationAddress.concatenatedAddress,
                                    ExtendedObject = l,
                                });
                            }
                        });

                        listItems.Add(listItem);
                    });

                    // Here a standalone location gets an empty SubItems collection and no
                    // ExtendedObject, unlike in SearchTextCommand, so choosing one later takes the
                    // SubItems branch.
                    if (_currentSearchResults.searchResults.targetSearchResults.Count == 0) // Add location search results
                    {
                        _currentSearchResults.searchResults.locationSearchResults.ForEach(l =>
                        {
                            FullScreenListItem listItem = new FullScreenListItem()
                            {
                                IsVisible = true,
                                Title = l.targetName,
                                SubItems = new ObservableRangeCollection<FullScreenListItem>()
                            };

                            listItems.Add(listItem);
                        });
                    }

                    FullScreenListItem selectedSearchResult = await _dialogService.ShowFullScreenListAsync(new FullScreenList(_searchValue.ToString().Trim(), listItems, RemoveUnusedStuff: null));
                    if(selectedSearchResult != null)
                    {
                        // The follow-up OnSelectSearchResultCommand shows SearchResults, not
                        // listItems, with the chosen title as its header.
                        _searchValue = selectedSearchResult.Title;
                        OnSelectSearchResultCommand();
                    }
                }
            } 
        }

        /// <summary>
        /// This method removes special characters from the switch details
        /// </summary>
        /// <param name="switchDetails">Switch details</param>
        private void RemoveRegexFromSwithDetails(ref SwitchDetails switchDetails)
        {
            // The pattern is one character class, so each listed character is removed on its own.
            // For example, "A.B, Inc!" becomes "AB Inc", while letters, digits, spaces and hyphens
            // stay.
            string pattern = "[',./!@#$%^&*(){}]";

            // Null details are left unchanged, and fields that are null or only whitespace are
            // skipped.
            if (switchDetails != null)
            {
                if (!string.IsNullOrWhiteSpace(switchDetails.switchNote))
                {
                    switchDetails.switchNote = Regex.Replace(switchDetails.switchNote, pattern, "");
                }
                if (!string.IsNullOrWhiteSpace(switchDetails.switchReferenceId))
                {
                    switchDetails.switchReferenceId = Regex.Replace(switchDetails.switchReferenceId, pattern, "");
                }
                // The employer fields are cleaned only when an employer object is present.
                if (switchDetails.switchDetailsEmployer != null)
                {
                    if (!string.IsNullOrWhiteSpace(switchDetails.switchDetailsEmployer.employerAdditionalDetails))
                    {
                        switchDetails.switchDetailsEmployer.employerAdditionalDetails = Regex.Replace(switchDetails.switchDetailsEmployer.employerAdditionalDetails, pattern, "");
                    }
                    if (!string.IsNullOrWhiteSpace(switchDetails.switchDetailsEmployer.employerName))
                    {
                        switchDetails.switchDetailsEmployer.employerName = Regex.Replace(switchDetails.switchDetailsEmployer.employerName, pattern, "");
                    }
                }
            }
        }
        #endregion
    }
}
