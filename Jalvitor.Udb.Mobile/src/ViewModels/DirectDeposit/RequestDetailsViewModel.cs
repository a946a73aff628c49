/*
 * Shows the details of one direct deposit switch request and runs the follow-up action chosen by
 * its method. ApplyQueryAttributes stores the method, switch id and title from navigation.
 * Initialize may first redirect for a resubmission, then fetches the switch details by id, copies
 * them into bindable properties through LoadSwitchDetails and SetTitle, and writes a page-load
 * audit entry. ButtonCommand passes the stored method to OnSubmitFiledAsync, which navigates,
 * downloads a document, starts an e-signature flow or opens the progress screen, and then logs a
 * button-press audit entry. Both the load and the button action run inside the loading service's
 * ExecuteActionAsync.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class RequestDetailsViewModel : BaseViewModel, IQueryAttributable
    {
        // Services or helpers
        private readonly IDirectDepositServiceApiHandler _directDepositApiHandler;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IResourceManager _resourceManager;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IDialogService _dialogService;
        private readonly IAuditLogHelper _auditLogHelper;
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IDocumentsHandler _documentsHandler;

        // Properties
        private int _index;
        private int _count;
        private string _subtitle;
        private string _status;
        private string _incomeSource;
        private string _instructions;
        private string _titleButton;
        private string _method;
        private string _statusMessage;
        private bool _isNotStatusReady;
        private bool _isVisibleInstructionsSection;
        private bool _isVisibleButton;
        private bool _taskFailed;
        private bool _isBusy;

        private SwitchDetails _switchDetails;
        private ObservableCollection<DepositAccountInformation> _depositAccounts;
        /// <summary>
        /// Set to Html by the constructor and to Text at the start of Initialize. SetTitle then
        /// replaces it according to the loaded status.
        /// </summary>
        private TextType _htmlTextType;

        /// <summary>
        /// These simple properties raise no change notification, so bound views are not told when
        /// their values change.
        /// </summary>
        public int Index { get => _index; set => _index = value; }
        public int Count { get => _count; set => _count = value; }
        public string Subtitle { get => _subtitle; set => _subtitle = value; }
        public TextType HtmlTextType { set => _htmlTextType = value; }
        public string Method { get => _method; set => _method = value; }

        public string Status
        {
            get => _status;
            set
            {
                _status = value;
                RaisePropertyChanged(nameof(Status));
            }
        }

        public bool IsNotStatusReady
        {
            set
            {
                _isNotStatusReady = value;
                RaisePropertyChanged(nameof(IsNotStatusReady));
            }
        }

        public bool TaskFailed
        {
            set
            {
                _taskFailed = value;
                RaisePropertyChanged(nameof(TaskFailed));
            }
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                RaisePropertyChanged(nameof(IsBusy));
            }
        }

        public string IncomeSource
        {
            get => _incomeSource;
            set
            {
                _incomeSource = value;
                RaisePropertyChanged(nameof(IncomeSource));
            }
        }

        public string Instructions
        {
            get => _instructions;
            set
            {
                _instructions = value;
                RaisePropertyChanged(nameof(Instructions));
            }
        }

        public string TitleButton
        {
            get => _titleButton;
            set
            {
                _titleButton = value;
                RaisePropertyChanged(nameof(TitleButton));
            }
        }

        public bool IsVisibleButton
        {
            get => _isVisibleButton;
            set
            {
                _isVisibleButton = value;
                RaisePropertyChanged(nameof(IsVisibleButton));
            }
        }

        public bool IsVisibleInstructionsSection
        {
            set
            {
                _isVisibleInstructionsSection = value;
                RaisePropertyChanged(nameof(IsVisibleInstructionsSection));
            }
        }

        public string StatusMessage
        {
            get => _statusMessage;
            set
            {
                _statusMessage = value;
                RaisePropertyChanged(nameof(StatusMessage));
            }
        }

        public SwitchDetails SwitchDetails
        {
            get => _switchDetails;
            set
            {
                _switchDetails = value;
                RaisePropertyChanged(nameof(SwitchDetails));
            }
        }

        public ObservableCollection<DepositAccountInformation> DepositAccounts
        {
            get => _depositAccounts;
            set
            {
                _depositAccounts = value;
                RaisePropertyChanged(nameof(DepositAccounts));
            }
        }

        public ICommand ButtonCommand { set; get; }

        /// <summary>
        /// Load Switch Details to properties
        /// </summary>
        /// <param name="switchDetails">Switch Details</param>
        private void LoadSwitchDetails(SwitchDetails switchDetails)
        {
            // SetTitle runs before IncomeSource is assigned, which is why it takes the income
            // source as an argument instead of reading the property.
            PageTitle = switchDetails.SwitchTitle;

            SetTitle(switchDetails.Status, switchDetails.IncomeSource);

            IncomeSource = switchDetails.IncomeSource;

            StatusMessage = switchDetails.StatusMessage;

            // This assignment has to come before the check below, which reads the backing field
            // _switchDetails.
            SwitchDetails = switchDetails;

            if (_switchDetails.DepositAccounts?.Any() == true)
            {
                // The accounts are copied into a new collection, and each entry is then passed to
                // DepositAccountInformationMaskInfo. When the list is null or empty, no collection
                // is created and DepositAccounts keeps its previous value.
                DepositAccounts = new ObservableCollection<DepositAccountInformation>(
                    _switchDetails.DepositAccounts);

                foreach (var depositAccount in _depositAccounts)
                {
                    _layoutManagerDetails
                        .DepositAccountInformationMaskInfo(depositAccount);
                }
            }

            // The mode is parsed case-insensitively, so "add" and "Add" both map to
            // ButtonOption.Add. If parsing fails, the button title and visibility keep their
            // previous values. Enum.TryParse also accepts numeric strings, and a number with no
            // named member ends in the default case, which hides the button.
            if (Enum.TryParse(typeof(ButtonOption), switchDetails.ButtonCommandMode, true, out var result))
            {
                ButtonOption button = (ButtonOption)result;
                switch (button)
                {
                    case ButtonOption.Add:
                        // The title reads _incomeSource, which was set from switchDetails above.
                        // An income source of "Payroll" gives "Bring Payroll funds to Jalvitor".
                        TitleButton = $"Bring {_incomeSource} funds to Jalvitor";
                        IsVisibleButton = true;
                        break;
                    case ButtonOption.Remove:
                        IsVisibleButton = false;
                        break;
                    // Reopen and Resubmit share the same visible button with the resubmit title.
                    case ButtonOption.Reopen:
                    case ButtonOption.Resubmit:
                        TitleButton = $"Resubmit {_incomeSource}";
                        IsVisibleButton = true;
                        break;
                    default:
                        IsVisibleButton = false;
                        break;
                }
            }

            // Only a CLOSED status shows the instructions section, and its text names the income
            // source and a fixed 14-day window. Every other status hides the section.
            if (switchDetails.Status == SwitchStatus.CLOSED)
            {
                IsVisibleInstructionsSection = true;
                Instructions = $"Your request cannot be completed without verification from your current payroll provider. You have 14 days to verify with a re-open that will be sent to {switchDetails.IncomeSource}.";
            }
            else
            {
                IsVisibleInstructionsSection = false;
            }
        }

        /// <summary>
        /// Filter by current status
        /// </summary>
        /// <param name="status">Status from Income Source </param>
        /// <param name="incomeSource">Income Sources</param>
        private void SetTitle(string status, string incomeSource)
        {
            // A CLOSED status switches the text type to Html and every other status to Text. The
            // status text is looked up under a key built from the raw status: status CLOSED gives
            // the key SwitchStatus.CLOSED.
            if (status == SwitchStatus.CLOSED)
            {
                _htmlTextType = TextType.Html;
            }
            else
            {
                _htmlTextType = TextType.Text;
            }
            Status = _resourceManager.GetSingleStringValue($"SwitchStatus.{status}");
            // This reads the backing field set by the line above and replaces every [ClientName]
            // placeholder with the income source. A null lookup result stays null.
            Status = _status?.Replace("[ClientName]", incomeSource);
        }

        /// <summary>
        /// On submit filled
        /// </summary>
        /// <param name="method">Method</param>
        private async Task OnSubmitFiledAsync(string method)
        {
            // String Equals is an ordinal, case-sensitive comparison against the SwitchMethod
            // values. A null method matches no branch and falls through to the final else.
            if (method?.Equals(SwitchMethod.Resubmit) == true ||
                method?.Equals(SwitchMethod.Restart) == true)
            {
                // The current page title and the method are passed as query parameters to the
                // authorization screen.
                await _navigationService.NavigateTo($"{ViewModelLocator.SwitchAuthorizationSubmitFiledScreen}?switchTitle={PageTitle}&method={method}");
            }
            else if (method?.Equals(SwitchMethod.ReSet) == true)
            {
                // The download runs only when the handler reports a document and no file exists
                // yet at its path, so a document already saved on the device is not fetched again.
                if (_documentsHandler.ExistDocument() && File.Exists(_documentsHandler.GetDocumentPath()) == false)
                {
                    IsBusy = true;

                    var urlDownload = _dialogService.GetResourceByKey<string>("UrlDownloadSwitch");
                    // The resource URL has an {id} placeholder that is replaced by the switch id:
                    // for id 42 the placeholder becomes 42.
                    urlDownload = urlDownload.Replace("{id}", _switchDetails.Id.ToString());
                    // A failed fetch or save is logged and swallowed here.
                    try
                    {
                        var document = await _documentsHandler
                            .GetRemoteDocumentAsync(urlDownload).ConfigureAwait(true);
                        await _documentsHandler.SaveDocumentAsync(document)
                            .ConfigureAwait(true);
                    }
                    catch (Exception ex)
                    {
                        _errorService.LogError(this, ex, storeLog: true);
                    }

                    // This is cleared after the try block, so it resets both when the download
                    // succeeds and when its exception was caught.
                    IsBusy = false;
                }

                // The alert is shown in every ReSet case, also when no download was attempted or
                // it failed.
                await _dialogService.DisplayAlertAsync(
                    "Documents",
                    $"Documents downloaded. Please open portal.example from a desktop Web browser to print. ",
                    "Close");
            }
            else if (method?.Equals(SwitchMethod.Reopen) == true)
            {
                IsBusy = true;
                // The locale resource is a format string. It is formatted once with an empty
                // token, then again with the token returned by the API, and only the second URL is
                // opened.
                var token = string.Empty;
                var locale = _dialogService.GetResourceByKey<string>("ESignatureLocal");

                var url = string.Format(locale, token);

                var payload = new SwitchES
                {
                    AccountId = _switchDetails.Id
                };
                // IsBusy is cleared in both the success and the failure branch.
                var response = await _directDepositApiHandler.PostSwitchESAsync(payload);
                if (response.IsSucceeded)
                {
                    token = response.Result;
                    url = string.Format(locale, token);
                    IsBusy = false;

                    // The browser helper opens the signing URL. A null result or an unsuccessful
                    // outcome ends the method with no further action.
                    var isFinish = await _browserURLHelper.PerformRequestAsync(url, "Connect to Docusign", InfoActionType.UrlDocusign);
                    if (isFinish != null && isFinish.IsSuccessful)
                    {
                        // On success a one-time OnResume subscription is registered. Its handler
                        // only removes itself when the app first resumes.
                        MessagingCenter.Subscribe<App>(this, "OnResume", (sender) =>
                        {
                            MessagingCenter.Unsubscribe<App>(this, "OnResume");
                        });
                    }
                }
                else
                {
                    IsBusy = false;
                    await _dialogService.DisplayAlertAsync(
                        "Error",
                        "The e-signature could not be started. Please try again.",
                        "Close");
                }
            }
            else
            {
                // Any other method, including null, opens the progress detail screen with the
                // title stored in the navigation service. Initialize stores that title in the
                // Resubmit case.
                var title = _navigationService.GetNavigatedTitleParameter();
                await _navigationService.NavigateTo($"{ViewModelLocator.SwitchProgressDetailScreen}?ContainsHeader=false&HasNavBarClose=false&switchTitle={title}");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="directDepositApiHandler">Api switch service</param>
        /// <param name="layoutManagerDetails">Layout manager details</param>
        /// <param name="resourceManager">Resource manager</param>
        /// <param name="browserURLHelper">Browser URL helper</param>
        /// <param name="dialogService">Dialog service</param>
        /// <param name="auditLogHelper">Audit log helper</param>
        public RequestDetailsViewModel(
            IDirectDepositServiceApiHandler directDepositApiHandler,
            ILayoutManagerDetails layoutManagerDetails,
            IResourceManager resourceManager,
            IBrowserURLHelper browserURLHelper,
            IDialogService dialogService,
            IAuditLogHelper auditLogHelper,
            IErrorService errorService,
            INavigationService navigationService,
            ILoadingService loadingService,
            IDocumentsHandler documentsHandler)
        {
            // The components array holds only the navigation bar, and the HTML text type is the
            // starting value until Initialize runs.
            _components = new[] { Components.NavigationBar };
            this._directDepositApiHandler = directDepositApiHandler;
            this._layoutManagerDetails = layoutManagerDetails;
            this._resourceManager = resourceManager;
            this._browserURLHelper = browserURLHelper;
            this._dialogService = dialogService;
            this._auditLogHelper = auditLogHelper;
            this._errorService = errorService;
            this._navigationService = navigationService;
            _loadingService = loadingService;
            _documentsHandler = documentsHandler;
            _htmlTextType = TextType.Html;
        }

        /// <summary>
        /// On apply query attributes
        /// </summary>
        /// <param name="query">Query</param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // TryGetValue writes straight into _method, and when the key is absent the out
            // parameter receives null, so a missing method clears any earlier value. With a null
            // query the call is skipped and _method is unchanged.
            query?.TryGetValue(NavigationKeys.Method, out _method);

            // The switch the landing's row opens (none: the one being set up).
            if (query?.TryGetValue(nameof(Jalvitor.Udb.Mobile.Core.Models.Observable.DirectDepositModel.DirectDepositId), out var switchId) == true && int.TryParse(switchId, out var index))
                _switchIndex = index;

            // A title from the query sets PageTitle, but Initialize replaces it when the
            // navigation service holds a non-blank title.
            if (query?.TryGetValue(NavigationKeys.Title, out var title) == true)
            {
                PageTitle = title;
            }
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public sealed override async void Initialize()
        {
            await _loadingService.ExecuteActionAsync(this, async () =>
            {
                // For Resubmit, the title is stored in the navigation service and the app switches
                // to a progress screen opened at the original-warning screen. The code does not
                // return afterwards, so the details below still load.
                if (_method?.Equals(SwitchMethod.Resubmit) == true)
                {
                    _navigationService.SetNavigationState(true);
                    _navigationService.SetNavigatedTitleParameter(this.PageTitle);

                    var args = new[] { ViewModelLocator.SwitchOriginalWarningScreen };
                    await _navigationService.SwitchToAsync<ProgressScreen>(args);
                }

                var title = _navigationService.GetNavigatedTitleParameter();
                if (!string.IsNullOrWhiteSpace(title))
                {
                    this.PageTitle = title;
                }

                // Text is set here and then overwritten by SetTitle when the details load.
                _htmlTextType = TextType.Text;

                // _switchIndex is the id parsed from the DirectDepositId query value in
                // ApplyQueryAttributes.
                var response = await _directDepositApiHandler.GetSwitchDetailsAsync(_switchIndex);

                // A failed response or a null result leaves all bound properties as they were, and
                // no message is shown here.
                if (response.IsSucceeded && response.Result != null)
                {
                    LoadSwitchDetails(response.Result);
                }

                //AuditLog
                var auditLog = new AuditLogInput()
                {
                    ApplicationSection = ApplicationSection.AccountOpening,
                    WasSuccessful = true,
                    Metadata = new Dictionary<string, object>
                    {
                        { "OldLocation", "Income.RequestMove.InformationStatus" },
                        { "NewLocation", "Income.RequestMove.InformationStatus" }
                    },
                    Context = Context.ViewModified,
                    Category = Category.Request,
                    Action = Actions.PageLoad,
                };
                // The page-load audit entry is written whether or not the details loaded. It is
                // always marked successful and uses the same old and new location.
                await _auditLogHelper.LogAuditAsync(auditLog);
            });
        }

        /// <summary>
        /// Initialize commands
        /// </summary>
        public sealed override void InitializeCommands()
        {
            ButtonCommand = new Command(async (obj) =>
            {
                await _loadingService.ExecuteActionAsync(this, async () =>
                {
                    // The call is awaited, so the audit entry below and the end of the loading
                    // action come after the action itself finishes.
                    await OnSubmitFiledAsync(_method);

                    //AuditLog
                    var auditLog = new AuditLogInput()
                    {
                        ApplicationSection = ApplicationSection.AccountOpening,
                        WasSuccessful = true,
                        Metadata = new Dictionary<string, object>
                        {
                            { "OldLocation", "Income.RequestMove.InformationStatus" },
                            { "NewLocation", "Income.RequestMove.InformationStatus" }
                        },
                        Context = Context.ViewModified,
                        Category = Category.Request,
                        Action = "button-press",
                    };
                    // This entry matches the page-load audit except for its action name.
                    await _auditLogHelper.LogAuditAsync(auditLog);
                });
            });
        }
    }
}
