/*
 * Shows the instructions for funding an account by mailed check as a list of body items. The
 * screen's inputs arrive as JSON strings in the navigation query. ApplyQueryAttributes
 * deserializes the destination account and the dynamic funding info, and Initialize also fetches
 * the dynamic info from the API, so the last assignment is the one used. OnAppearing builds the
 * list from both objects: IRA destinations get a two-item layout, and other types get a
 * helper-built one. CloseCommand returns to the funding sources page.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Interceptor;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Models.Funding;
using Jalvitor.Udb.Models.Intercept;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts.Funding
{
    public sealed class FundingMailACheckViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly IInterceptsApiHandler _interceptsApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;

        private ObservableCollection<FullScreenListItem> _mailACheckDetails;
        private FundingDynamicInfoResponse _fundingDynamicInfo;
        private AccountsToBeFundedResponse _fundingAccount;
        public ICommand CloseCommand { get; private set; }
        public ObservableCollection<FullScreenListItem> MailACheckDetails
        {
            get => _mailACheckDetails;
            set => SetProperty(ref _mailACheckDetails, value);
        }
        /// <summary>
        /// The preferences, dialog and loading services are also handed to the base view model.
        /// </summary>
        public FundingMailACheckViewModel(IDialogService dialogService, INavigationService navigationService, IInterceptsApiHandler interceptsApiHandler, IPreferencesService preferencesService, ILoadingService loadingService, IErrorService errorService)
           : base(preferencesService, dialogService, loadingService)
        {
            _dialogService = dialogService;
            _navigationService = navigationService;
            _interceptsApiHandler = interceptsApiHandler;
            _preferencesService = preferencesService;
            _loadingService = loadingService;
            _errorService = errorService;
        }

        /// <summary>
        /// Runs as async void. The empty response is replaced only when the API call completes,
        /// which may be after OnAppearing has already built the list from the earlier value.
        /// </summary>
        public sealed override async void Initialize()
        {
            _fundingDynamicInfo = new FundingDynamicInfoResponse();
            _fundingDynamicInfo = await _interceptsApiHandler.GetFundingDynamicInfo();
        }

        public sealed override void InitializeCommands()
        {
            // Replaces this page with the funding sources page, passing Change as false in the
            // query. The navigation task is not awaited.
            CloseCommand = new Command(obj =>
            {
                _navigationService.NavigateWithPopAsync(Pages.FundingSourcesPage, PageCommandNavigation.PopAsyncReplace, new Dictionary<string, string> { { "Change", "false" }});
            });
        }

        /// <summary>
        /// The list is rebuilt on every appearance from whatever account and info are held at that
        /// moment.
        /// </summary>
        public sealed override void OnAppearing()
        {
            LoadMailACheckDetails();
        }

        /// <summary>
        /// A key missing from the query leaves the matching field as it was. A value that is not
        /// valid JSON for the type throws from DeserializeObject.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("FundingDynamic"))
                _fundingDynamicInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<FundingDynamicInfoResponse>(query["FundingDynamic"]);

            if (query.ContainsKey("FundingDestinationAccount"))
                _fundingAccount = Newtonsoft.Json.JsonConvert.DeserializeObject<AccountsToBeFundedResponse>(query["FundingDestinationAccount"]);
        }

        /// <summary>
        /// Sets MailACheckDetails from _fundingAccount and _fundingDynamicInfo. If no destination
        /// account number is present, the previous list stays.
        /// </summary>
        private void LoadMailACheckDetails()
        {
            try
            {
                // A null _fundingAccount throws here and is handled by the catch below. The retry
                // there throws again, so both exceptions are logged and the list is unchanged.
                if (!_fundingAccount.DestinationAccount.HasValue)
                    return;

                // IRA destinations get exactly two items, the name and the memo line. Each is
                // localized from its key with the account's value and the response's value as
                // arguments.
                if (_fundingAccount.FundTransferDestinationAccountType == Core.Enums.External.TransferToAccountType.IRA)
                {
                    List<FullScreenListItem> bodyScreenItems = new List<FullScreenListItem>
                {
                    new BodyFullScreenItem()
                    {
                    Title = "check_name_review".ToDynamicLocalized(_fundingAccount.PrimaryName, _fundingDynamicInfo.PrimaryNameDisplayed),
                    DataIdd = "check_name_review.dataidd"
                    },
                    new BodyFullScreenItem()
                    {
                        Title = "check_memo_review".ToDynamicLocalized(_fundingAccount.DestinationAccountString, _fundingDynamicInfo.MemoLine),
                        DataIdd = "check_memo_review.dataidd"
                    }
                };

                    MailACheckDetails = bodyScreenItems.ToObservableCollection();
                    return;
                }

                // Every other account type gets the list built by FundingRandomHelper from the
                // same four values.
                MailACheckDetails = FundingRandomHelper.FundingBodyScreenItems(_fundingAccount.PrimaryName, _fundingDynamicInfo.PrimaryNameDisplayed, _fundingAccount.DestinationAccountString, _fundingDynamicInfo.MemoLine).ToObservableCollection();
            }
            catch(Exception ex)
            {
                // After logging, the non-IRA layout is tried once more as a fallback, also for IRA
                // accounts whose build failed.
                _errorService.LogError(ex);
                try
                {
                    MailACheckDetails = FundingRandomHelper.FundingBodyScreenItems(_fundingAccount.PrimaryName, _fundingDynamicInfo.PrimaryNameDisplayed, _fundingAccount.DestinationAccountString, _fundingDynamicInfo.MemoLine).ToObservableCollection();

                }
                catch(Exception innerEx)
                {
                    // A second failure is only logged; nothing is rethrown to OnAppearing.
                    _errorService.LogError(innerEx);
                }
            }
        }
    }
}
