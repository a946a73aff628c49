/*
 * Runs the debit-card lost or stolen report screen. ApplyQueryAttributes decodes the card, account
 * and dispute data passed in the navigation query and starts background reloads of the card.
 * InitializeObjects runs from Initialize and after each reload: it rebuilds the "No" and "Yes"
 * selector items, calls ValidateForm to replace SubmitCommand for the current selection and
 * dispute state, and loads delivery-speed options through InitializeDeliverySpeed. Every submit
 * path first opens a modal AgreementViewModel, and only its accept callback calls the debit-card
 * API and navigates to ReportLostSubmittedViewModel with the outcome in the query string. The
 * fields _debitCard, _dispute and _transactionDetails are read lazily by visibility lambdas and
 * command closures, so their values at the moment those run decide the result. Initialize must run
 * before ApplyQueryAttributes, because the query handling loops over CardWithIconsList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using VersionTracking = Jalvitor.Udb.Mobile.Core.Services.General.VersionTracking;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    using Models = Jalvitor.Udb.Models;
    /// <summary>
    /// Screen for reporting a debit card lost or stolen, optionally with a replacement and a
    /// delivery speed. It is reached either directly or from a dispute flow; the dispute path is
    /// marked by the "FromDisputePage" query key.
    /// </summary>
    public sealed class ReportLostCardViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Set only from the "bankAccount" query key and forwarded unchanged under that key when a
        /// dispute submit runs.
        /// </summary>
        private Models.Accounts.BankAccount _bankAccount;
        /// <summary>
        /// The card being reported. It may be replaced from the query or by either background
        /// reload in ApplyQueryAttributes, or set to null, and every closure reads whatever value
        /// it holds when it runs.
        /// </summary>
        private DebitCard _debitCard;
        /// <summary>
        /// When either this or _transactionDetails is non-null, the "No" item is hidden and the
        /// delivery option gets the change-speed prefix. Its DisputeTransactionTypesId drives the
        /// dispute submit routing.
        /// </summary>
        private Models.Transactions.DisputeTransactionsRequest _dispute;
        /// <summary>
        /// Forwarded under "disputefiles" only when FromDispute is set and the collection holds at
        /// least one file.
        /// </summary>
        private ObservableCollection<FileUpload> _disputeFiles;
        /// <summary>
        /// When non-null, the ValidateForm else-branch takes the dispute route instead of the plain
        /// lost/stolen report.
        /// </summary>
        private Models.Transactions.UdbInternalTransaction _transactionDetails;
        private bool _submitEnabled;
        /// <summary>
        /// Forwarded as ReplacementRequested, where the confirmation screen parses its "True" or
        /// "False" text with Convert.ToBoolean.
        /// </summary>
        private bool _yesSelected;
        /// <summary>
        /// Set only when the query has "FromDisputePage". It makes the plain submit add the bank
        /// account, dispute and transaction keys to its parameters.
        /// </summary>
        private bool _fromDispute;
        private ObservableCollection<JalvitorSelectorCardItem> _cardWithIconsList;
        /// <summary>
        /// ValidateForm reads the first item's BodyPrimaryText to choose the submit branch, and the
        /// plain report reads that item's IsSelected to choose Fraud or Lost.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _cardWithIconSelected;
        private ObservableCollection<FullScreenListItem> _deliverySpeedItems;
        /// <summary>
        /// Each assignment in this file holds a single item. Submit reads the first item's
        /// ListItemDetail1 as the delivery speed and uses AppResource.Standard when the collection
        /// is null or empty.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _deliverySpeedSelectedItems;
        /// <summary>
        /// Ship-to lines. They are set only when the service returns a non-empty delivery service
        /// name.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _deliveryDetails;
        /// <summary>
        /// Primary address read at the start of InitializeDeliverySpeed. The alternative address
        /// overrides some of its parts for the delivery-service lookup.
        /// </summary>
        private Models.Profile.Address _currentAddress;
        private NavigationBarType _navigationType;
        private string _debitCardName;

        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ICacheService _cacheService;
        private readonly IDebitCardsApiHandler _udbDebitCardService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IPersonalInfoApiHandler _personalInfoApiHandler;
        private readonly ILayoutManager _layoutManager;
        private ICommand _viewTermsCommand;
        private ICommand _submitCommand;
        private ICommand _exitCommand;

        public ObservableCollection<JalvitorSelectorCardItem> CardWithIconsList
        {
            get => _cardWithIconsList;
            set => NotifyPropertyChanged(ref _cardWithIconsList, value);
        }

        /// <summary>
        /// Replaced wholesale on each rebuild and when a card matches in ApplyQueryAttributes, so
        /// bound views see a new collection rather than item changes.
        /// </summary>
        public ObservableCollection<JalvitorSelectorCardItem> CardWithIconSelected
        {
            get => _cardWithIconSelected;
            set => NotifyPropertyChanged(ref _cardWithIconSelected, value);
        }

        /// <summary>
        /// Set to true only when the "Yes" item is selected. Every ValidateForm run resets it to
        /// false.
        /// </summary>
        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set => NotifyPropertyChanged(ref _submitEnabled, value);
        }

        public bool YesSelected
        {
            get => _yesSelected;
            set => NotifyPropertyChanged(ref _yesSelected, value);
        }

        public bool FromDispute
        {
            get => _fromDispute;
            set => NotifyPropertyChanged(ref _fromDispute, value);
        }

        public NavigationBarType NavigationType
        {
            get => _navigationType;
            set => NotifyPropertyChanged(ref _navigationType, value);
        }

        public string DebitCardName
        {
            get => _debitCardName;
            set => NotifyPropertyChanged(ref _debitCardName, value);
        }

        public ObservableCollection<FullScreenListItem> DeliverySpeedItems
        {
            get => _deliverySpeedItems;
            set => NotifyPropertyChanged(ref _deliverySpeedItems, value);
        }

        public ObservableCollection<FullScreenListItem> DeliverySpeedSelectedItems
        {
            get => _deliverySpeedSelectedItems;
            set => NotifyPropertyChanged(ref _deliverySpeedSelectedItems, value);
        }

        public ObservableCollection<FullScreenListItem> DeliveryDetails
        {
            get => _deliveryDetails;
            set => NotifyPropertyChanged(ref _deliveryDetails, value);
        }

        public ICommand ViewTermsCommand { get => _viewTermsCommand; set => NotifyPropertyChanged(ref _viewTermsCommand, value); }
        public ICommand SubmitCommand { get => _submitCommand; set => NotifyPropertyChanged(ref _submitCommand, value); }
        public ICommand ExitCommand { get => _exitCommand; set => NotifyPropertyChanged(ref _exitCommand, value); }

        /// <summary>
        /// Only stores dependencies. Commands and lists are built later by InitializeCommands and
        /// Initialize.
        /// </summary>
        public ReportLostCardViewModel(INavigationService navigationService, IDebitCardsApiHandler udbDebitCardService,
            IDialogService dialogService, ICacheService cacheService, ILoadingService loadingService, IErrorService errorService,
            INightlyMaintenanceService nightlyMaintenanceService, ICommandManager commandManager,
            ILocalStorageKeyHandler localStorageKeyHandler, ILocalCacheHelper localCacheHelper, IPersonalInfoApiHandler personalInfoApiHandler,
            ILayoutManager layoutManager)
        {
            _navigationService = navigationService;
            _udbDebitCardService = udbDebitCardService;
            _dialogService = dialogService;
            _cacheService = cacheService;
            _loadingService = loadingService;
            _errorService = errorService;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _localCacheHelper = localCacheHelper;
            _personalInfoApiHandler = personalInfoApiHandler;
            _layoutManager = layoutManager;
        }

        /// <summary>
        /// InitializeObjects is async void, but it assigns CardWithIconsList before its first
        /// await. The list therefore exists when this returns, even while delivery speeds are still
        /// loading.
        /// </summary>
        public sealed override void Initialize()
        {
            InitializeObjects();
        }

        /// <summary>
        /// The SubmitCommand built here is the replacement-agreement variant. ValidateForm also
        /// assigns SubmitCommand, so whichever of the two ran last is the one bound.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            var createCommand = new Func<object, Task>((object arg) =>
            {
                var destination = (string)arg;
                return _navigationService.NavigateToAsync(destination);
            });

            ViewTermsCommand = _commandManager.CreateCommand((arg) =>
            {
                // The web view is prepared with the terms URL from the card service and no
                // navigation bar, then shown modally.
                var webVm = NavigationService.CreateInstance<WebViewModel>();
                webVm.Prepare(_udbDebitCardService.TermsAndConditionUrl, AppResource.DebitCardTerms, NavigationBarType.None);
                return _navigationService.NavigateToAsync(webVm, isModal: true);
            }, guard: () =>
            {
                return IsAuthenticated;
            }, name: nameof(ViewTermsCommand));

            SubmitCommand = _commandManager.CreateCommand((arg) =>
            {
                // This dictionary is the request for ReportLostStolenCard. The later keys use
                // TryAdd, so if the accept callback runs again for the same tap, the first values
                // are kept.
                var param = new Dictionary<string, object>() { { "debitCard", _debitCard } };
                var hyperLink = new HyperLink(AppResource.MakeFraudDisputeHyperLink, "Agreement_Replacement_Card_Request.pdf", "https://bank.example/wp-content/uploads/2021/05/Agreement_Replacement_Card_Request.pdf");
                // The disclaimer is formatted with the card's last four digits, so _debitCard must
                // be set when the command runs.
                var disputeFile = new DisputeFile(AppResource.DebitCardAgreement, string.Format(AppResource.DebtCardAgreementDisclaimer, _debitCard.LastFour), hyperLink);
                var agreementVm = NavigationService.CreateInstance<AgreementViewModel>();
                // Nothing is sent yet. The callback below runs only when the user accepts the
                // agreement.
                agreementVm.Prepare(disputeFile, async () =>
                {
                    try
                    {
                        _loadingService.Start();
                        // The returned card replaces the request card in param and is the value
                        // the confirmation query carries.
                        var debitCard = await _udbDebitCardService.ReportLostStolenCard(param);
                        // The agreement dialog is closed only after the report succeeds. On
                        // failure this line is skipped.
                        await _dialogService.CloseDialog();
                        param["debitCard"] = debitCard;

                        var deliverySpeed = AppResource.Standard;
                        // Example: with one selected item whose ListItemDetail1 is Expedited,
                        // deliverySpeed becomes Expedited. With nothing selected, it stays
                        // AppResource.Standard.
                        if (DeliverySpeedSelectedItems is not null && DeliverySpeedSelectedItems.Any())
                            deliverySpeed = DeliverySpeedSelectedItems?.FirstOrDefault()?.ListItemDetail1;

                        // True only when the first preselected item's CardTitle equals the "Yes"
                        // button text. An empty preselection gives false.
                        param.TryAdd("ReplacementPageShown", CardWithIconSelected.FirstOrDefault()?.CardTitle == AppResource.ReportLostCardDialogYesButton);
                        param.TryAdd("ReplacementRequested", YesSelected);
                        param.TryAdd("DeliverySpeed", deliverySpeed);
                        // Booleans interpolate as "True" or "False", which the confirmation screen
                        // reads with Convert.ToBoolean. Values are inserted into the query without
                        // escaping.
                        await _navigationService.NavigateToAsync($"{nameof(ReportLostSubmittedViewModel)}?debitCard={debitCard}&ReplacementPageShown={param["ReplacementPageShown"]}&ReplacementRequested={YesSelected}&DeliverySpeed={deliverySpeed}");

                    }
                    catch (Exception ex) when (!(ex is ApiResponseErrorException))
                    {
                        // On this path Stop runs twice, once here and once in finally, with a 100
                        // ms pause before the error is handled.
                        await Task.Delay(TimeSpan.FromMilliseconds(100));
                        _loadingService.Stop();
                        _errorService.HandleError(ex, AppResource.DebitCardsReportLostFailure, AppResource.DebitCardsReportLostFailureMessage);
                    }
                    finally
                    {
                        _loadingService.Stop();
                    }
                }, AppResource.AcceptCommand);

                // The agreement is shown modally, and submission waits on its accept button.
                return _navigationService.NavigateToAsync(agreementVm, isModal: true);
            }, guard: () =>
            {
                return IsAuthenticated;
            }, name: nameof(SubmitCommand));

            // Unlike the other two commands, this one has no authentication guard.
            ExitCommand = _commandManager.CreateCommand((arg) =>
            {
                // A fresh dictionary is built per tap and holds the current card for the
                // exit-confirmation modal.
                var param = new Dictionary<string, object>() { { "debitCard", _debitCard } };
                var exitVm = NavigationService.CreateInstance<ExitDebitCardsViewModel>();
                exitVm.Prepare(param, AppResource.CancelReportingASI, AppResource.IUnderstand);

                return _navigationService.NavigateToAsync(exitVm, isModal: true);
            }, name: nameof(ExitCommand));
        }

        /// <summary>
        /// Query values arrive encoded, so each one is decoded and deserialized. "debitCard" must
        /// come after CardWithIconsList is built, because the loop reads it and selects the item
        /// whose support text ends with the card's last four.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {

            if (query.ContainsKey("bankAccount"))
            {
                _bankAccount = query["bankAccount"].DecodeAndDeserialize<Models.Accounts.BankAccount>();
            }

            if (query.ContainsKey("debitCard"))
            {
                // Replaces any card set before. The background tasks below may replace it again.
                _debitCard = query["debitCard"].DecodeAndDeserialize<DebitCard>();
                // If CardWithIconsList is still null at this point, this loop throws.
                for (int i = 0; i < CardWithIconsList.Count; i++)
                {
                    var current = CardWithIconsList[i];
                    // string.Concat turns LastFour into text whatever its type. Example: LastFour
                    // 1234 matches support text ending in "1234". Only the first match is taken
                    // because of the break.
                    if (current?.SupportText?.EndsWith(string.Concat(_debitCard.LastFour)) == true)
                    {
                        // A match replaces the whole preselection with a one-item collection. With
                        // no match, the earlier preselection stays.
                        CardWithIconSelected = new ObservableCollection<JalvitorSelectorCardItem>(new[] { current });
                        break;
                    }
                }
            }

            if (query.ContainsKey("dispute"))
            {
                // The "No" item's IsVisible lambda reads this lazily, so it takes effect the next
                // time visibility is evaluated.
                _dispute = query["dispute"].DecodeAndDeserialize<Models.Transactions.DisputeTransactionsRequest>();
            }

            if (query.ContainsKey("disputefiles"))
            {
                _disputeFiles = new ObservableCollection<FileUpload>(query["disputefiles"].DecodeAndDeserialize<List<FileUpload>>());
            }

            if (query.ContainsKey("transactionDetail"))
            {
                _transactionDetails = query["transactionDetail"].DecodeAndDeserialize<Models.Transactions.UdbInternalTransaction>();
            }

            // Runs on every query, not only when "debitCardS" is present. If the key is missing,
            // the indexer throws inside the background task.
            _ = TaskManager.FireAndForgetTask(async () =>
               {
                   // The indicator is started inside the task. The second delegate given to
                   // FireAndForgetTask stops it.
                   _loadingService.Start();

                   try
                   {
                       // The raw query value is passed without decoding. A null result leaves
                       // _debitCard as it was.
                       var debitCard = await _udbDebitCardService.GetDebitCard(query["debitCardS"]);
                       if (debitCard != null)
                       {
                           _debitCard = debitCard;
                           // The screen is rebuilt for the card read, as the dispute path rebuilds it.
                           InitializeObjects();
                       }
                   }
                   catch (Jalvitor.Udb.Models.FinancialPortalApiResponseErrorException ex)
                   {
                       // Error code "80076" clears the card. Any other API error falls back to the
                       // card decoded from the query. FirstOrDefault() can return null when the
                       // Errors list is empty, and that dereference then throws.
                       if (ex.ApiParsedResponse.Errors.FirstOrDefault().ErrorCode != "80076")
                           _debitCard = query["debitCardS"].DecodeAndDeserialize<DebitCard>();
                       else
                           _debitCard = null;
                   }

               }, () => { _loadingService.Stop(); });


            // From a dispute, the cache is refreshed and the card is reloaded by account id.
            // InitializeObjects then rebuilds the lists and the submit command for that card.
            if (query.ContainsKey("FromDisputePage"))
            {
                FromDispute = true;
                _ = TaskManager.FireAndForgetTask(async () =>
                {
                    _udbDebitCardService.RefreshPhysicalDebitCardsCache();
                    // This task and the one above run concurrently, so whichever assigns
                    // _debitCard last decides which card the rebuilt screen shows.
                    _debitCard = await _udbDebitCardService.GetDebitCardsByUniqueAccountId(query?["AccountId"]);
                    InitializeObjects();
                }, () => { _loadingService.Stop(); });
            }
        }

        /// <summary>
        /// async void, so exceptions outside the try are not observed by any caller. It rebuilds
        /// the selector items and the submit command each time it runs, so repeated calls replace
        /// the earlier state.
        /// </summary>
        private async void InitializeObjects()
        {
            // Removes any error shown by an earlier pass before the screen is rebuilt.
            ClearError();
            NavigationType = NavigationBarType.Normal;

            // ValidateForm runs before the lists are rebuilt, so it reads the CardWithIconSelected
            // left over from the previous pass. On the first pass that is null, and the else
            // branch is taken.
            ValidateForm();
            // Paired with the Stop in finally. InitializeDeliverySpeed starts and stops its own
            // indicator inside this span.
            _loadingService.Start();

            try
            {
                // Items are collected in a local list and published in one assignment below, so
                // the bound view sees a single collection change.
                List<JalvitorSelectorCardItem> cardWithIconsList = new List<JalvitorSelectorCardItem>();
                var no = new JalvitorSelectorCardItem(AppResource.ReportLostCardDialogNoButton, AppResource.Cancel)
                {
                    IsVisible = () =>
                    {
                        // The "No" option is hidden whenever dispute or transaction data is
                        // present, so a dispute flow cannot simply back out through it.
                        if (_dispute is null && _transactionDetails is null)
                            return true;
                        return false;
                    }
                };
                // Choosing "No" only navigates back, and no report is sent.
                no.SelectItemCommand = _commandManager.CreateCommand(da =>
                {
                    return _navigationService.GoBack();
                });
                cardWithIconsList.Add(no);

                // The "Yes" item offers a replacement card. Its selection command, not Submit,
                // prepares the preview and enables Submit.
                var tmp = new JalvitorSelectorCardItem(AppResource.ReportLostCardDialogYesButton, AppResource.ReportLostCardReplaceCard)
                {
                    IsVisible = () =>
                    {
                        // The replacement option is shown for any status except Unknown, NotActive
                        // and Unactivated. Managed cards always see it. If _debitCard is null,
                        // it is hidden.
                        if (_debitCard is null)
                            return false;
                        if ((_debitCard.Status != DebitCardStatus.Unknown && 
                            _debitCard.Status != DebitCardStatus.NotActive && 
                            _debitCard.Status != DebitCardStatus.Unactivated)
                            || (_debitCard.IsCardManaged))
                            return true;

                        return false;
                    }
                };
                tmp.SelectItemCommand = _commandManager.CreateCommand(_ =>
                {
                    // The command runs on every tap. When the item ends up deselected it does
                    // nothing, so SubmitEnabled keeps its value.
                    if (tmp.IsSelected)
                    {
                        // The card is deep-copied so the Fraud status and locked text apply only
                        // to the preview items. _debitCard stays unchanged for the API call.
                        var tempCard = CloneExtensions.DeepCopy(_debitCard);

                        tempCard.Status = DebitCardStatus.Fraud;
                        tempCard.LockedCodeActionText = AppResource.FraudDebitCardLockedMessageActionText;
                        tempCard.LockedMessage = string.Format(AppResource.LockedDebitCardMessage, tempCard.LastFour);
                        // This is the only place in this file that sets SubmitEnabled to true.
                        SubmitEnabled = true;

                        // The shipping-date and wallet items are added only on the first launch of
                        // this app version. They go into the bound CardWithIconsList so they are
                        // shown.
                        if (VersionTracking.IsFirstLaunchForEverything)
                        {
                            // Used when the card has no shipping date text.
                            string currentMin = "1d";
                            if (!string.IsNullOrEmpty(tempCard.ShippingDateDisplay))
                            {

                                var value = tempCard.ShippingDateDisplay;

                                // The text is parsed using the current culture's date format.
                                DateTime dt = Convert.ToDateTime(value);
                                DateTime now = DateTime.Now;
                                // Example: shipping display 3 days before now gives min.Days = 3,
                                // shown as "3d". Convert.ToDateTime throws on text it cannot
                                // parse.
                                var min = now - dt;

                                currentMin = $"{min.Days}d";

                            }

                            // These items are appended to the existing bound collection. Each
                            // qualifying tap adds three more until the next rebuild replaces the
                            // collection.
                            CardWithIconsList.Add(new JalvitorSelectorCardItem(AppResource.ReportLostCardShippingDate, $"{AppResource.ReportLostCardDialogDateOne} {currentMin}")
                            {
                                IsVisible = () => tempCard.IsMobileWallet == false
                            });

                            CardWithIconsList.Add(new JalvitorSelectorCardItem(AppResource.ReportLostCardDialogSame, AppResource.ReportLostCardDialogSameTwo)
                            {
                                IsVisible = () => tempCard.IsMobileWallet == true
                            });


                            CardWithIconsList.Add(new JalvitorSelectorCardItem(AppResource.ReportLostCardDialogWalletZero, AppResource.ReportLostCardDialogWalletOne)
                            {
                                IsVisible = () => tempCard.IsMobileWallet == true
                            });
                        }
                    }
                    return null;
                });

                // "No" is added first. The first preselected item is therefore "No" when both
                // items are visible, and "Yes" when a dispute hides "No".
                cardWithIconsList.Add(tmp);

                // This assignment replaces the collection and drops any items appended by an
                // earlier tap.
                CardWithIconsList = new ObservableCollection<JalvitorSelectorCardItem>(cardWithIconsList);
                // The preselection is every item whose IsVisible is currently true, not a single
                // choice.
                CardWithIconSelected = new ObservableCollection<JalvitorSelectorCardItem>(cardWithIconsList.Where(a => a.IsVisible()));

                // InitializeDeliverySpeed catches its own exceptions, so its failures are reported
                // with its own message rather than the one below.
                await InitializeDeliverySpeed();
            }
            catch (Exception ex)
            {
                _errorService.HandleError(ex, AppResource.DebitCardsReportMissingFailure);
            }
            finally
            {
                _loadingService.Stop();
            }
        }

        /// <summary>
        /// Builds SubmitCommand according to the current selection. The "Yes" branch sends a
        /// replacement agreement that names the delivery speed. The other branch handles disputes
        /// and plain lost/stolen reports. Both set SubmitEnabled to false.
        /// </summary>
        private void ValidateForm()
        {
            // The branch is chosen by comparing the first preselected item's text with the "Yes"
            // label. A null or empty preselection takes the else branch.
            if (CardWithIconSelected?.FirstOrDefault()?.BodyPrimaryText == AppResource.ReportLostCardDialogYesButton)
            {
                SubmitEnabled = false;

                SubmitCommand = _commandManager.CreateCommand((arg) =>
                {
                    var param = new Dictionary<string, object>() { { "debitCard", _debitCard } };
                    var hyperLink = new HyperLink(AppResource.MakeFraudDisputeHyperLink, "Agreement_Replacement_Card_Request.pdf", "https://bank.example/wp-content/uploads/2021/05/Agreement_Replacement_Card_Request.pdf");

                    // Example: last four 1234 and no selected speed give the disclaimer filled
                    // with 1234 and Standard.
                    var disputeFile = new DisputeFile(AppResource.DebitCardAgreement, string.Format(AppResource.DebtCardAgreementDeliverySpeedDisclaimer, _debitCard.LastFour, AppResource.Standard), hyperLink);

                    // The message defaults to Standard and is overridden by the first selected
                    // speed when there is one.
                    if (DeliverySpeedSelectedItems is not null && DeliverySpeedSelectedItems.Any())
                        disputeFile.Message = string.Format(AppResource.DebtCardAgreementDeliverySpeedDisclaimer, _debitCard.LastFour, DeliverySpeedSelectedItems.Select(x => x.ListItemDetail1).FirstOrDefault());

                    var agreementVm = NavigationService.CreateInstance<AgreementViewModel>();
                    // Same accept flow as the command built in InitializeCommands: report, close
                    // the dialog, then navigate.
                    agreementVm.Prepare(disputeFile, async () =>
                    {
                        try
                        {
                            _loadingService.Start();
                            var debitCard = await _udbDebitCardService.ReportLostStolenCard(param);
                            await _dialogService.CloseDialog();
                            param["debitCard"] = debitCard;

                            var deliverySpeed = AppResource.Standard;
                            if (DeliverySpeedSelectedItems is not null && DeliverySpeedSelectedItems.Any())
                                deliverySpeed = DeliverySpeedSelectedItems?.FirstOrDefault()?.ListItemDetail1;

                            param.TryAdd("ReplacementPageShown", CardWithIconSelected.FirstOrDefault()?.CardTitle == AppResource.ReportLostCardDialogYesButton);
                            param.TryAdd("ReplacementRequested", YesSelected);
                            param.TryAdd("DeliverySpeed", deliverySpeed);
                            // debitCard is interpolated with ToString, so the receiving screen
                            // gets that string form rather than an encoded object.
                            await _navigationService.NavigateToAsync($"{nameof(ReportLostSubmittedViewModel)}?debitCard={debitCard}&ReplacementPageShown={param["ReplacementPageShown"]}&ReplacementRequested={YesSelected}&DeliverySpeed={deliverySpeed}");
                        }
                        catch (Exception ex) when (!(ex is ApiResponseErrorException))
                        {
                            await Task.Delay(TimeSpan.FromMilliseconds(100));
                            _loadingService.Stop();
                            _errorService.HandleError(ex, AppResource.DebitCardsReportLostFailure, AppResource.DebitCardsReportLostFailureMessage);
                        }
                        finally
                        {
                            _loadingService.Stop();
                        }
                    }, AppResource.AcceptCommand);

                    return _navigationService.NavigateToAsync(agreementVm, isModal: true);
                }, guard: () =>
                {
                    return IsAuthenticated;
                }, name: nameof(SubmitCommand));
            }
            else
            {
                SubmitEnabled = false;

                SubmitCommand = _commandManager.CreateCommand((arg) =>
                {
                    // A fresh dictionary is built per tap, so the Add calls below cannot collide
                    // with keys from an earlier tap.
                    var param = new Dictionary<string, object>() { { "debitCard", _debitCard } };

                    if (FromDispute)
                    {
                        // Values are added even when null, so the submitted parameters can carry
                        // null bank account, dispute or transaction entries.
                        param.Add("bankAccount", _bankAccount);
                        param.Add("disputeDetail", _dispute);
                        param.Add("transactionDetail", _transactionDetails);

                        if (_disputeFiles is not null && _disputeFiles.Any())
                            param.Add("disputefiles", _disputeFiles);
                    }

                    // A transaction detail means a dispute. Only the dispute type ids listed here
                    // continue to the fraud form; any other id shows a pop-up and submits nothing.
                    // _dispute must be non-null here.
                    if (_transactionDetails != null)
                    {
                        // Seven type ids pass this check. Each one is mapped to a reason text in
                        // the chain below, so fraudDispute is never left null on this path.
                        if (_dispute.DisputeTransactionTypesId == 10 ||
                            _dispute.DisputeTransactionTypesId == 1 ||
                            _dispute.DisputeTransactionTypesId == 4 ||
                            _dispute.DisputeTransactionTypesId == 5 ||
                            _dispute.DisputeTransactionTypesId == 2 ||
                            _dispute.DisputeTransactionTypesId == 3 ||
                            _dispute.DisputeTransactionTypesId == 20)
                        {
                            string fraudDispute = null;
                            if (_dispute.DisputeTransactionTypesId == 1)
                                fraudDispute = AppResource.WrongOrDuplicateTransfer;
                            else if (_dispute.DisputeTransactionTypesId == 4)
                                fraudDispute = AppResource.WrongTransaction;
                            else if (_dispute.DisputeTransactionTypesId == 5)
                                fraudDispute = AppResource.ChargedTwice;
                            else if (_dispute.DisputeTransactionTypesId == 2)
                                fraudDispute = AppResource.WithdrawNotReceived;
                            else if (_dispute.DisputeTransactionTypesId == 3)
                                fraudDispute = AppResource.LateTransfer;
                            else if (_dispute.DisputeTransactionTypesId == 10)
                                fraudDispute = AppResource.TransactionNotAuthorized;
                            else if (_dispute.DisputeTransactionTypesId == 20)
                                fraudDispute = AppResource.DebitCardsFraudDisputeWrongOrDuplicateTransferRadioButton;

                            param.Add("disputeFraud", fraudDispute);

                            var hyperLink = new HyperLink(AppResource.MakeFraudDisputeHyperLink, "Fraud_Transaction_Dispute_Form.pdf", "https://cdn.forms.example/files/bank/Fraud_Transaction_Dispute_Form.pdf");
                            // Unlike the replacement agreement, this one shows the
                            // form-not-attached title and mail text with the fraud form link.
                            var disputeFile = new DisputeFile(AppResource.FormNotAttached, AppResource.MailText, hyperLink);

                            var agreementVm = NavigationService.CreateInstance<AgreementViewModel>();
                            agreementVm.Prepare(disputeFile, async () =>
                            {
                                try
                                {
                                    _loadingService.Start();
                                    // Here the dialog is closed before any API call. On the
                                    // replacement path it closes only after the report succeeds.
                                    await _dialogService.CloseDialog();

                                    var deliverySpeed = AppResource.Standard;
                                    if (DeliverySpeedSelectedItems is not null && DeliverySpeedSelectedItems.Any())
                                        deliverySpeed = DeliverySpeedSelectedItems?.FirstOrDefault()?.ListItemDetail1;

                                    param.TryAdd("ReplacementPageShown", CardWithIconSelected.FirstOrDefault()?.CardTitle == AppResource.ReportLostCardDialogYesButton);
                                    param.TryAdd("ReplacementRequested", YesSelected);
                                    param.TryAdd("DeliverySpeed", deliverySpeed);

                                    // Only wire-payment transactions report the card. Virtual
                                    // cards are marked Fraud locally, and physical cards go
                                    // through the lost/stolen API. Other transaction types skip
                                    // the API call and navigate with the fraud reason only.
                                    if (_transactionDetails.TransactionTypeId.HasValue && _transactionDetails.TransactionTypeId.Value == (int)TransactionTypeEnum.WirePayment)
                                    {
                                        // On the virtual path no navigation follows, so the user
                                        // stays on the current screen once the loading indicator
                                        // stops.
                                        if (_debitCard.IsVirtual)
                                        {
                                            // Only the virtual flag, Fraud status and enrollment
                                            // fields are set on the new card. Every other field
                                            // keeps its default.
                                            var editCard = new DebitCard
                                            {
                                                IsVirtual = true,
                                                Status = DebitCardStatus.Fraud,
                                                EnrollRequired = _debitCard.EnrollRequired,
                                                EnrollmentStatus = _debitCard.EnrollmentStatus,
                                            };
                                            // The result is not used, and no navigation follows on
                                            // this path.
                                            await _udbDebitCardService.UpdateCardStatus(_debitCard, editCard);
                                        }
                                        else
                                        {
                                            // Physical cards are reported with param, which at
                                            // this point also carries the dispute keys and
                                            // disputeFraud.
                                            var debitCard = await _udbDebitCardService.ReportLostStolenCard(param);
                                            param["debitCard"] = debitCard;
                                            await _navigationService.NavigateToAsync($"{nameof(ReportLostSubmittedViewModel)}?debitCard={debitCard}&ReplacementPageShown={param["ReplacementPageShown"]}&ReplacementRequested={YesSelected}&DeliverySpeed={deliverySpeed}");

                                        }
                                    }
                                    else
                                    {
                                        // No debitCard key is sent here, so the confirmation
                                        // screen keeps its card field unset and its exit modal
                                        // receives null.
                                        await _navigationService.NavigateToAsync($"{nameof(ReportLostSubmittedViewModel)}?ReplacementPageShown={param["ReplacementPageShown"]}&ReplacementRequested={YesSelected}&DeliverySpeed={deliverySpeed}&disputeFraud={fraudDispute}");
                                    }
                                }
                                catch (Exception ex) when (!(ex is ApiResponseErrorException))
                                {
                                    await Task.Delay(TimeSpan.FromMilliseconds(100));
                                    _loadingService.Stop();
                                    _errorService.HandleError(ex, AppResource.DebitCardsReportLostFailure, AppResource.DebitCardsReportLostFailureMessage);
                                }
                                finally
                                {
                                    _loadingService.Stop();
                                }
                            }, AppResource.SubmitRequest, true);

                            return _navigationService.NavigateToAsync(agreementVm, isModal: true);
                        }
                        else
                        {
                            // The pop-up goes through the globally registered navigation service,
                            // not the injected one, and nothing is added to param on this branch.
                            var navigationService = ServiceContainer.Resolve<INavigationService>("GlobalNavigationService");
                            return navigationService.NavigateToPopUpAsync<DontHaveDebitCardViewModel>("WrongTransactionDisputeMessage", (vm) =>
                            {
                                vm.Prepare(AppResource.FraudDisputeMessage);
                            });
                        }
                    }
                    // A selected first item means Fraud, otherwise Lost. CardWithIconSelected must
                    // be non-empty, or FirstOrDefault() returns null and this throws.
                    var debitCardStatus = CardWithIconSelected.FirstOrDefault().IsSelected ? DebitCardStatus.Fraud : DebitCardStatus.Lost;

                    // The status tells ReportLostStolenCard whether the card is reported as Fraud
                    // or Lost.
                    param.Add("status", debitCardStatus);

                    var hyperLinkDebitCardsLinks = new HyperLink(AppResource.DebitCardMakingDisputeStolenLostHyperlink, AppResource.DebitCardMakingDisputeStolenLostMessageCompleteDispute, "https://bank.example/"
                        );

                    // This agreement has a title and a link but no message text.
                    var disputeFiles = new DisputeFile(AppResource.DebitCardMakingDisputeStolenLostMessageTitle, hyperLinkDebitCardsLinks);

                    var agreementDebitCardsVm = NavigationService.CreateInstance<AgreementViewModel>();
                    agreementDebitCardsVm.Prepare(disputeFiles, async () =>
                    {
                        try
                        {
                            _loadingService.Start();
                            // The dialog is closed before the status calls, so a failure below is
                            // reported after the dialog is already gone.
                            await _dialogService.CloseDialog();

                            var deliverySpeed = AppResource.Standard;
                            if (DeliverySpeedSelectedItems is not null && DeliverySpeedSelectedItems.Any())
                                deliverySpeed = DeliverySpeedSelectedItems?.FirstOrDefault()?.ListItemDetail1;

                            param.TryAdd("ReplacementPageShown", CardWithIconSelected.FirstOrDefault()?.CardTitle == AppResource.ReportLostCardDialogYesButton);
                            param.TryAdd("ReplacementRequested", YesSelected);
                            param.TryAdd("DeliverySpeed", deliverySpeed);

                            // Awaited, so failures from the virtual-card update are caught
                            // by the surrounding try. Virtual cards skip the lost/stolen API, and
                            // card stays null.
                            await HandleVirtualCardStatus(_debitCard);
                            var card = _debitCard.IsVirtual == false ? await _udbDebitCardService.ReportLostStolenCard(param) : null;

                            // The Lost and Fraud branches run the same steps: an optional cache
                            // refresh, then navigation.
                            if (debitCardStatus == DebitCardStatus.Lost)
                            {
                                // Unmanaged cards refresh the debit-card cache in the background
                                // so later screens see the new status.
                                if (_debitCard.IsCardManaged == false)
                                    _ = TaskManager.FireAndForgetTask(async () => { await _personalInfoApiHandler.CacheDebitCardsAsync(); });
                                // For virtual cards, card is null and interpolates as an empty
                                // value, giving "debitCard=&ReplacementPageShown=...".
                                await _navigationService.NavigateToAsync($"{nameof(ReportLostSubmittedViewModel)}?debitCard={card}&ReplacementPageShown={param["ReplacementPageShown"]}&ReplacementRequested={YesSelected}&DeliverySpeed={deliverySpeed}");
                            }
                            else
                            {
                                if (_debitCard.IsCardManaged == false)

                                    _ = TaskManager.FireAndForgetTask(async () => { await _personalInfoApiHandler.CacheDebitCardsAsync(); });
                                await _navigationService.NavigateToAsync($"{nameof(ReportLostSubmittedViewModel)}?debitCard={card}&ReplacementPageShown={param["ReplacementPageShown"]}&ReplacementRequested={YesSelected}&DeliverySpeed={deliverySpeed}");
                            }
                        }
                        catch (Exception ex) when (!(ex is ApiResponseErrorException))
                        {
                            await Task.Delay(TimeSpan.FromMilliseconds(100));
                            _loadingService.Stop();
                            _errorService.HandleError(ex, AppResource.DebitCardsReportLostFailure, AppResource.DebitCardsReportLostFailureMessage);
                        }
                        finally
                        {
                            _loadingService.Stop();
                        }
                    }, AppResource.AcceptCommand);

                    return _navigationService.NavigateToAsync(agreementDebitCardsVm, isModal: true);

                }, guard: () =>
                {
                    return IsAuthenticated;
                }, name: nameof(SubmitCommand));
            }
        }

        /// <summary>
        /// Clearing both fields makes the "No" item visible again. After the next ValidateForm,
        /// submit no longer takes the dispute route.
        /// </summary>
        private void ClearDisputeData()
        {
            _dispute = null;
            _transactionDetails = null;
        }

        /// <summary>
        /// Only virtual cards are handled: the card is uploaded as Lost, digital-wallet cards are
        /// locked, the status is set to Lost and managed, and then the S3 upload runs without being
        /// awaited.
        /// </summary>
        private async Task HandleVirtualCardStatus(DebitCard debitCard)
        {
            if (debitCard.IsVirtual)
            {
                var response = await _udbDebitCardService.UploadVirtualCard(debitCard.CardName, DebitCardStatus.Lost, ReportLostTypeEnum.REPORTLOST);
                // The field is passed here while the parameter is used elsewhere. The one caller
                // passes _debitCard, so both refer to the same card.
                await _udbDebitCardService.ProcessLockCardForDigitalWallates(_debitCard, DebitCardStatus.Lost);

                DebitCard editCard = new DebitCard()
                {
                    IsVirtual = true,
                    IsCardManaged = true,
                    Status = DebitCardStatus.Lost,
                    EnrollRequired = debitCard.EnrollRequired,
                    EnrollmentStatus = debitCard.EnrollmentStatus,
                };

                // The status update is awaited. Only the upload after it is left running.
                _ = await _udbDebitCardService.UpdateCardStatus(_debitCard, editCard);
                _ = _udbDebitCardService.UploadVirtualDebitCardsToS3();
            }
        }

        /// <summary>
        /// Loads the customer's addresses and asks the card service for the delivery service name.
        /// A non-empty name becomes one delivery option, a default selected speed and the ship-to
        /// lines. An empty name or an address-override card leaves those lists as they were. Errors
        /// clear earlier messages and show the delivery-speed failure.
        /// </summary>
        private async Task InitializeDeliverySpeed()
        {
            _loadingService.Start();
            ObservableCollection<FullScreenListItem> observableListDeliverySpeedOptionItems = new();

            try
            {

                // Stored in a field, although the ship-to lines below come from a second fetch of
                // the same address.
                _currentAddress = await _personalInfoApiHandler.GetUDBUserPrimaryAddress();

                // Cards that override the customer address get no delivery-speed options, and
                // DeliveryDetails stays unset.
                if (_debitCard?.CardAttributes.OverrideCustomerAddress == true)
                {
                    return;
                }

                string strDeliveryServis = "";

                var alternativeAddress = await _personalInfoApiHandler.GetUserAlternativeAddressByIdAsync();

                // The alternative address is preferred field by field, falling back to the primary
                // address for the street, city and state. Country and postal code always come from
                // the primary address.
                string addressDetail = alternativeAddress?.AddressDetails == null ? _currentAddress?.StreetAddress : alternativeAddress?.AddressDetails;

                // City falls back to the primary address only when the alternative city is null,
                // while state also falls back when it is empty. Example: an alternative city of ""
                // and state of "" send the empty city but the primary state.
                strDeliveryServis = await _udbDebitCardService.GetDebitCardDeliveryServiceNamesAsync(_currentAddress?.Country, _currentAddress?.PostalCode, alternativeAddress?.City == null ? _currentAddress?.City : alternativeAddress?.City, string.IsNullOrEmpty(alternativeAddress?.State) ? _currentAddress?.State : alternativeAddress?.State,
                    addressDetail);

                // A null or empty name leaves DeliverySpeedSelectedItems unchanged, so submit uses
                // Standard if it was never set.
                if (!string.IsNullOrEmpty(strDeliveryServis))
                {
                    // The ship-to lines always use this primary address, even when alternative
                    // address parts were used for the lookup.
                    var address = await _personalInfoApiHandler.GetUDBUserPrimaryAddress();
                    // The two branches differ only in the comparison: the literal "Standard" here
                    // versus the localized AppResource.Standard in the else branch.
                    if (_cacheService.Get<ChromeRevampModel>().IsBugsNonCriticalEnabled)
                    {
                        // In a dispute, the label is the change-speed prefix followed by
                        // Expedited. Otherwise any service name other than exactly "Standard"
                        // shows Expedited, so "USPS Priority" shows Expedited.
                        observableListDeliverySpeedOptionItems.Add(new FullScreenListItem((_dispute != null || _transactionDetails != null) ? $"{AppResource.DeliverySpeedChange} {AppResource.Expedited}" : (strDeliveryServis != "Standard" ? AppResource.Expedited : AppResource.Standard),
                            isSelect: (c) =>
                            {
                                // When chosen, the option replaces the selection with one item
                                // whose first text is a delivery time. Expedited in either
                                // language gives ExpeditedDeliveryTime, and anything else gives
                                // StandardDeliveryTime.
                                var bodyThree = AppResource.StandardDeliveryTime;
                                if ((c.ListItemDetail1 == AppResource.Expedited) ||
                                    (c.ListItemDetail1 == AppResource.ExpeditedSpanish))
                                {
                                    bodyThree = AppResource.ExpeditedDeliveryTime;
                                }

                                var deliverySpeedSelectedItems = new ObservableCollection<FullScreenListItem>(new List<FullScreenListItem>
                            {
                                new FullScreenListItem(bodyThree,  c.ListItemDetail1, c.ListItemDetail2, false, false, true, false)
                            });
                                DeliverySpeedSelectedItems = deliverySpeedSelectedItems;
                            })
                        {
                            SelectedItemIndicator = (c) =>
                            {
                                // Clears the current selection before returning the replacement
                                // item, so only one speed stays selected.
                                DeliverySpeedSelectedItems.Clear();

                                var bodyThree = AppResource.StandardDeliveryTime;
                                if ((c.ListItemDetail1 == AppResource.Expedited) ||
                                    (c.ListItemDetail1 == AppResource.ExpeditedSpanish))
                                {
                                    bodyThree = AppResource.ExpeditedDeliveryTime;
                                }

                                return new FullScreenListItem(bodyThree, c.ListItemDetail1, c.ListItemDetail2, false, false, true, false);

                            }
                        });
                    }
                    else
                    {
                        observableListDeliverySpeedOptionItems.Add(new FullScreenListItem((_dispute != null || _transactionDetails != null) ? $"{AppResource.DeliverySpeedChange} {AppResource.Expedited}" : (strDeliveryServis != AppResource.Standard ? AppResource.Expedited : AppResource.Standard),
                            isSelect: (c) =>
                            {
                                var bodyThree = AppResource.StandardDeliveryTime;
                                if ((c.ListItemDetail1 == AppResource.Expedited) ||
                                    (c.ListItemDetail1 == AppResource.ExpeditedSpanish))
                                {
                                    bodyThree = AppResource.ExpeditedDeliveryTime;
                                }

                                var deliverySpeedSelectedItems = new ObservableCollection<FullScreenListItem>(new List<FullScreenListItem>
                        {
                            new FullScreenListItem(bodyThree,  c.ListItemDetail1, c.ListItemDetail2, false, false, true, false)
                        });
                                DeliverySpeedSelectedItems = deliverySpeedSelectedItems;
                            })
                        {
                            SelectedItemIndicator = (c) =>
                            {
                                DeliverySpeedSelectedItems.Clear();

                                var bodyThree = AppResource.StandardDeliveryTime;
                                if ((c.ListItemDetail1 == AppResource.Expedited) ||
                                    (c.ListItemDetail1 == AppResource.ExpeditedSpanish))
                                {
                                    bodyThree = AppResource.ExpeditedDeliveryTime;
                                }

                                return new FullScreenListItem(bodyThree, c.ListItemDetail1, c.ListItemDetail2, false, false, true, false);

                            }
                        });
                    }

                    // The selected speed's label is Standard when the service name contains
                    // "Standard" or starts with "USPS", otherwise Expedited. In a dispute the
                    // detail is always Expedited.
                    DeliverySpeedSelectedItems = new(new List<FullScreenListItem>
                    {
                        new FullScreenListItem((strDeliveryServis.Contains("Standard") || strDeliveryServis.StartsWith("USPS")) ? AppResource.Standard : AppResource.Expedited, (_dispute != null || _transactionDetails != null) ? AppResource.Expedited : (strDeliveryServis != "Standard" ? AppResource.Expedited : AppResource.Standard), string.Empty, false)
                    });
                    // Published after the default selection, so both lists are set before the font
                    // weights are applied from them.
                    DeliverySpeedItems = observableListDeliverySpeedOptionItems;

                    SelectedFontWeight(DeliverySpeedItems, DeliverySpeedSelectedItems);

                    // A layout pass is requested once the option and selection lists have changed.
                    _layoutManager.RequestLayout();

                    // Three texts: the ship-to label followed by a colon, the street, and "City,
                    // State PostalCode".
                    DeliveryDetails = new ObservableCollection<FullScreenListItem>(new List<FullScreenListItem>
                {
                    new FullScreenListItem($"{AppResource.DebitCardsShipTo}:", $"{address.StreetAddress}", $"{address.City}, {address.State} {address.PostalCode}", true)
                });
                }
            }
            catch (Exception ex)
            {
                // Earlier errors are cleared so only the delivery-speed failure is shown.
                ClearError();
                _errorService.HandleError(ex, AppResource.RequestDeliverySpeedFailureMessage);
            }
            finally
            {
                _loadingService.Stop();
            }
        }
    }
}
