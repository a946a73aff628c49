/*
 * Shows the wire transfer instructions for funding an account as a list of body items. The
 * destination account and the static wire info arrive as JSON strings in the navigation query, and
 * Initialize also fetches the static info from the API. OnAppearing turns both objects into the
 * list. IRA destinations get four items built here, including a literal PENDING value, while other
 * account types get the list from FundingRandomHelper. Failures are logged, and the helper layout
 * is then tried once more.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Funding;
using Jalvitor.Udb.Models.Interceptor;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts.Funding
{
    public sealed class FundingWireTransferViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly IInterceptsApiHandler _interceptsApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;

        private ObservableCollection<FullScreenListItem> _wireTransferDetails;
        /// <summary>
        /// Holds the bank name, routing number, memo line and statement text used by the items. It
        /// is set from the query and replaced when the API call in Initialize returns.
        /// </summary>
        private FundingWireCheckStaticInfoResponse _fundingWireCheckStaticInfo;
        /// <summary>
        /// The destination account from the query. It stays null until ApplyQueryAttributes finds
        /// the FundingDestinationAccount key.
        /// </summary>
        private AccountsToBeFundedResponse _fundingAccount;
        private string AccountNumber;
        public ICommand CloseCommand { get; private set; }
        public ObservableCollection<FullScreenListItem> WireTransferDetails
        {
            get => _wireTransferDetails;
            set => SetProperty(ref _wireTransferDetails, value);
        }
        public FundingWireTransferViewModel(IDialogService dialogService, INavigationService navigationService, IInterceptsApiHandler interceptsApiHandler, IPreferencesService preferencesService, ILoadingService loadingService, IErrorService errorService)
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
        /// Runs as async void, so OnAppearing may build the list before the awaited info replaces
        /// this empty response.
        /// </summary>
        public sealed override async void Initialize()
        {
            _fundingWireCheckStaticInfo = new FundingWireCheckStaticInfoResponse();
            _fundingWireCheckStaticInfo = await _interceptsApiHandler.GetFundingWireCheckStaticInfo();
        }

        public sealed override void InitializeCommands()
        {
            // Leaves this page for the funding sources page, replacing it, with Change set to
            // false. The navigation is started without being awaited.
            CloseCommand = new Command(obj =>
            {
                _navigationService.NavigateWithPopAsync(Pages.FundingSourcesPage, PageCommandNavigation.PopAsyncReplace, new Dictionary<string, string> { { "Change", "false" } });
            });
        }

        /// <summary>
        /// Builds the list again on each appearance from the fields held at that time.
        /// </summary>
        public sealed override void OnAppearing()
        {
            LoadWireTransferDetails();
        }

        /// <summary>
        /// Each key is optional, and a missing key keeps the current field. Malformed JSON throws
        /// from DeserializeObject before the later key is read.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("FundingWireStatic"))
                _fundingWireCheckStaticInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<FundingWireCheckStaticInfoResponse>(query["FundingWireStatic"]);

            if (query.ContainsKey("FundingDestinationAccount"))
                _fundingAccount = Newtonsoft.Json.JsonConvert.DeserializeObject<AccountsToBeFundedResponse>(query["FundingDestinationAccount"]);
        }

        /// <summary>
        /// Sets WireTransferDetails, and returns without change when no destination account number
        /// is present.
        /// </summary>
        private void LoadWireTransferDetails()
        {
            try
            {
                // Passed in the IRA branch alongside the bank name, routing number and destination
                // account string; the other branch does not use it.
                string iraPending = "PENDING";
                // With no account in the query, this throws on the null _fundingAccount. The catch
                // then logs both that exception and the fallback's failure.
                if (!_fundingAccount.DestinationAccount.HasValue)
                    return;
                
                // Only IRA destinations take the layout built here; any other type falls to the
                // helper call below.
                if (_fundingAccount.FundTransferDestinationAccountType == Core.Enums.External.TransferToAccountType.IRA)
                {
                    // Four items in order: the name line, the memo line, the bank details line
                    // with PENDING as its third argument, and the statement text shown as is,
                    // without localization.
                    List<FullScreenListItem> bodyScreenItems = new List<FullScreenListItem>
                    {
                        new BodyFullScreenItem()
                        {
                        Title = "wire_tran_name_review".ToDynamicLocalized(_fundingAccount.PrimaryName, _fundingWireCheckStaticInfo.PrimaryName),
                        DataIdd = "wire_tran_name_review.dataidd"
                        },
                        new BodyFullScreenItem()
                        {
                            Title = "wire_tran_memo_review".ToDynamicLocalized(_fundingAccount.DestinationAccountString, _fundingWireCheckStaticInfo.MemoLine),
                            DataIdd = "wire_tran_memo_review.dataidd"
                        },
                        new BodyFullScreenItem()
                        {
                            Title = "wire_tran_calnezo_review".ToDynamicLocalized(_fundingWireCheckStaticInfo.CalnezoFederalBankName, _fundingWireCheckStaticInfo.CalnezoFederalRouting,
                            iraPending, _fundingAccount.DestinationAccountString),
                            DataIdd = "wire_tran_calnezo_review.dataidd"
                        },
                        new BodyFullScreenItem()
                        {
                            Title = _fundingWireCheckStaticInfo.BeneficiaryBankuStatement,
                            DataIdd = "wire_tran_calnezo_statement.dataidd"
                        }
                    };

                    // A new collection is assigned rather than the current one being filled, then
                    // the method returns before the helper call.
                    WireTransferDetails = bodyScreenItems.ToObservableCollection();
                    return;
                }

                // For the non-IRA layout, seven values go to FundingWireScreenItems: the same ones
                // the IRA branch uses, minus the PENDING value.
                WireTransferDetails = FundingRandomHelper.FundingWireScreenItems(_fundingAccount.PrimaryName, _fundingWireCheckStaticInfo.PrimaryName, _fundingAccount.DestinationAccountString, _fundingWireCheckStaticInfo.MemoLine, _fundingWireCheckStaticInfo.CalnezoFederalBankName, _fundingWireCheckStaticInfo.CalnezoFederalRouting, _fundingWireCheckStaticInfo.BeneficiaryBankuStatement).ToObservableCollection();
            }
            catch(Exception ex)
            {
                // Logs the first failure, then tries the non-IRA layout once more, for IRA
                // accounts as well.
                _errorService.LogError(ex);
                try
                {
                    WireTransferDetails = FundingRandomHelper.FundingWireScreenItems(_fundingAccount.PrimaryName, _fundingWireCheckStaticInfo.PrimaryName, _fundingAccount.DestinationAccountString, _fundingWireCheckStaticInfo.MemoLine, _fundingWireCheckStaticInfo.CalnezoFederalBankName, _fundingWireCheckStaticInfo.CalnezoFederalRouting, _fundingWireCheckStaticInfo.BeneficiaryBankuStatement).ToObservableCollection();

                }
                catch(Exception innerEx)
                {
                    // A failed retry is only logged, so the list keeps its previous value and
                    // nothing reaches OnAppearing.
                    _errorService.LogError(innerEx);
                }

            }
         }
    }
}
