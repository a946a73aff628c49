/*
 * Drives a failure screen for direct-deposit flows. Navigation passes a Method name and optional
 * Data, and a non-empty Method triggers ShowLastSection. That method fetches questionnaire titles
 * from the direct-deposit API and builds the back-to-page text. ReplaceDeposit and AddDeposit
 * produce a deposit-page message, while NewSwitch produces a four-step switch message and sets
 * IsVisibleText1. The commands show a try-again alert, pop to the root page, or dial customer
 * service on the main thread.
 */
using Xamarin.Forms;
using System.Windows.Input;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Models.DirectDeposit;
namespace Jalvitor.Udb.Mobile.ViewModels.Invest;

public sealed class FailureViewModel : BaseViewModel, IQueryAttributable
{
    private readonly IDialogService _dialogService;
    private readonly IPhoneDialerService _phoneDialerService;
    private readonly IProgressDialogService _progressDialogService;
    private readonly IMainThreadService _mainThreadService;
    private readonly IResourceManager _resourceManager;
    private readonly INavigationService _navigationService;
    private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;

    private string _backToPageText;
    /// <summary>
    /// Holds the name of the calling view-model method, which is compared with nameof values to
    /// choose the message.
    /// </summary>
    private string _method;
    private string _switchDetailsAction;
    private bool _isVisibleText1;
    private bool _isVisibleText2;
    private SwitchDetails _switchDetails;

    public ICommand TryAgainCommand { get; set; }
    public ICommand BackToPageCommand { get; set; }
    public ICommand CallCustomerServiceCommand { get; set; }

    public string BackToPageText
    {
        get => _backToPageText;
        set => SetProperty(ref _backToPageText, value);
    }

    public bool IsVisibleText1
    {
        get => _isVisibleText1;
        set => SetProperty(ref _isVisibleText1, value);
    }

    public bool IsVisibleText2
    {
        get => _isVisibleText2;
        set => SetProperty(ref _isVisibleText2, value);
    }

    public string Method
    {
        get => _method;
        set => SetProperty(ref _method, value);
    }

    public string SwitchDetailsAction
    {
        get => _switchDetailsAction;
        set => SetProperty(ref _switchDetailsAction, value);
    }

    public FailureViewModel(IDialogService dialogService, IPhoneDialerService phoneDialerService,
        IProgressDialogService progressDialogService, IMainThreadService mainThreadService, IResourceManager resourceManager, 
        INavigationService navigationService, IDirectDepositServiceApiHandler directDepositServiceApiHandler)
    {
        _dialogService = dialogService;
        _phoneDialerService = phoneDialerService;
        _progressDialogService = progressDialogService;
        _mainThreadService = mainThreadService;
        _resourceManager = resourceManager;
        _navigationService = navigationService;
        _directDepositServiceApiHandler = directDepositServiceApiHandler;
    }

    public override void Initialize()
    {
        InitializeText();
    }

    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
        // A missing Method key stores null, which skips ShowLastSection. The backing field is
        // written directly, so Method raises no change notification here.
        _method = query.TryGetValue(IntegrationNavigationConstant.Method, out var method) ? method : null;

        if (!string.IsNullOrEmpty(_method))
        {
            ShowLastSection();
        }

        // Data is stored as-is, and a missing key leaves SwitchDetailsAction at its previous
        // value.
        if (query.TryGetValue(IntegrationNavigationConstant.Data, out var switchDetails))
        {
            SwitchDetailsAction = switchDetails;
        }
    }

    public override void InitializeCommands()
    {
        // The alert call is not awaited, so the command only displays the alert and finishes.
        TryAgainCommand = new AsyncCommand(CommandManager.ExecuteAsyncCommand, async (_) =>
        {
            _dialogService.Confirm(Constants.Alert,
                _resourceManager
                    .GetResourceValue(AppStrings
                        .TryYourActionAgainOrCallToLearnMoreOrUpdateInformationWithOneOfOurBankingExperts),
                Constants.Ok);
        });

        BackToPageCommand = new AsyncCommand(CommandManager.ExecuteAsyncCommand, async (_) =>
        {
            // Returns the navigation stack to its root page.
            await _navigationService.PopToRootAsync();
        });

        CallCustomerServiceCommand = new AsyncCommand(CommandManager.ExecuteAsyncCommand, (_) =>
        {
            CallCustomerService();
            return Task.CompletedTask;
        });
    }

    /// <summary>
    /// Because it is async void, ApplyQueryAttributes cannot await it and returns before the titles
    /// arrive.
    /// </summary>
    private async void ShowLastSection()
    {
        // IsVisibleText2 is set before the fetch, so it stays true even when the fetch fails.
        IsVisibleText2 = true;

        var titlesList = new List<string>();

        if (_method == nameof(TermsAndConditionsDirectDepositViewModel.ReplaceDeposit) || 
            _method == nameof(StartDepositPageViewModel.AddDeposit))
        {
            titlesList.Add(AppStrings.Deposit);
        }
        else if (_method == nameof(TermsAndConditionsDirectDepositViewModel.NewSwitch))
        {
            // Returns early when the switch text is already shown, for example on a second
            // NewSwitch query, so no second fetch is made.
            if (_isVisibleText1)
                return;
        
            titlesList.AddRange(new List<string>
            {
                AppStrings.DirectDepositSwitchStep1,
                AppStrings.DirectDepositSwitchStep2,
                AppStrings.DirectDepositSwitchStep3,
                AppStrings.DirectDepositSwitchStep4
            });
        }
        
        // Requests titles as a comma-separated key list, such as the four switch step keys. Any
        // other method sends an empty list string.
        var stringTitles = await _directDepositServiceApiHandler.GetQuestionnaireForms(string.Join(",", titlesList));
        
        // A null result shows a server-error alert and leaves BackToPageText and IsVisibleText1
        // unchanged.
        if (stringTitles is null)
        {
            await _dialogService.ConfirmAsync(Constants.Alert,
                _resourceManager
                    .GetResourceValue(AppStrings
                        .AnErrorOccurredWhileContactingTheServer),
                Constants.Ok);
        }
        else
        {
            // Looks up the result by the same keys that were requested, and any other method gives
            // null text.
            BackToPageText = _method switch
            {
                nameof(TermsAndConditionsDirectDepositViewModel.ReplaceDeposit) or nameof(StartDepositPageViewModel.AddDeposit) => 
                    string.Format(_resourceManager.GetResourceValue(AppStrings.BackToDepositPage), 
                    stringTitles[AppStrings.Deposit]),
                nameof(TermsAndConditionsDirectDepositViewModel.NewSwitch) => 
                    string.Format(_resourceManager.GetResourceValue(AppStrings.BackToSwitchPage), 
                    stringTitles[AppStrings.DirectDepositSwitchStep1], stringTitles[AppStrings.DirectDepositSwitchStep2], 
                    stringTitles[AppStrings.DirectDepositSwitchStep3], stringTitles[AppStrings.DirectDepositSwitchStep4]),
                _ => null
            };

            // Becomes true only after a successful NewSwitch fetch, which is the state the early
            // return above checks.
            IsVisibleText1 = _method == nameof(TermsAndConditionsDirectDepositViewModel.NewSwitch);
        }
    }
    
    private void CallCustomerService()
    {
        // Dialing is dispatched to the main thread, so the command completes before the dialer
        // opens.
        _mainThreadService.BeginInvokeOnMainThread(async () =>
        {
            await _phoneDialerService.OpenAsync(Constants.OrbisPhoneNumber);
        });
    }
}
