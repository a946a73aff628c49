/*
 * Drives an invest and trade sheet of checkable account rows, loading exchange agreements in the
 * background and using them to decide where each command navigates. Initialize starts the
 * agreement fetch without awaiting it, so either command can run before _agreementsList and
 * _hasPendingAgreements are filled. AddAccountCommand shows an exchange agreement alert whose link
 * action navigates to a confirmation page only when no agreement is pending.
 * SelectedAccountCommand shows a success message and looks up Elite status once if it is unknown.
 * It then navigates with the checked account numbers to a target chosen by pending agreements and
 * Elite status.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Trading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    public sealed class InvestTradeSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;

        /// <summary>
        /// Null until the background fetch in Initialize succeeds; a failed fetch leaves it null.
        /// </summary>
        private IEnumerable<ExchangeAgreement> _agreementsList;
        private string _secondaryBarOption;
        private string _brand;
        /// <summary>
        /// False until the fetch in Initialize completes, so an early link tap in the agreement
        /// alert is not blocked by it.
        /// </summary>
        private bool _hasPendingAgreements;
        /// <summary>
        /// Null means not yet looked up. SelectedAccountCommand fills it from the activity types
        /// and reuses the value on later taps.
        /// </summary>
        private bool? _isJalvitorElite;

        private readonly IOrbisServiceApiHandler _orbisServiceApiHandler;
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IIconHelper _iconHelper;
        private readonly IOrbisServiceApiHandler _managementActions;
        private readonly UsbActions _usbActions = new UsbActions();

        /// <summary>
        /// Both handler fields receive the same resolved instance.
        /// </summary>
        public InvestTradeSheetViewModel()
        {
            _navigationService = NavigationService;
            _errorService = AppContainer.Instance.Resolve<IErrorService>();
            _orbisServiceApiHandler = _managementActions = AppContainer.Instance.Resolve<IOrbisServiceApiHandler>();
        }

        public bool? IsJalvitorElite
        {
            get => _isJalvitorElite;
            set => _isJalvitorElite = value;
        }
        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => _sheetItems = value;
        }
        public string Brand
        {
            get => _brand;
            set => _brand = value;
        }
        public ICommand AddAccountCommand
        {
            set;
            get;
        }
        public ICommand SelectedAccountCommand
        {
            set;
            get;
        }

        /// <summary>
        /// Only the SecondaryBarOption key is read; other query keys are ignored.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("SecondaryBarOption"))
                _secondaryBarOption = query["SecondaryBarOption"] as string;
        }
        public sealed override void Initialize()
        {
            // Runs on a thread pool task and is not awaited, so Initialize returns before the
            // agreements arrive.
            Task.Run(async () =>
            {
                var agreementsResponse = await _managementActions.GetAvailableExchangeAsync();

                if (!agreementsResponse.IsSuccessful)
                {
                    // On failure the error is reported and both agreement fields keep their
                    // previous values.
                    await _errorService.HandleErrorAsync(agreementsResponse.ErrorMessage, agreementsResponse.ErrorGuid,
                        true, null, null);
                    return;
                }

                // A null Data becomes an empty list, so with no agreements nothing counts as
                // pending. Pending means any agreement whose Status is not Accepted; with one
                // Accepted agreement and one in another status, the flag is true.
                _agreementsList = agreementsResponse.Data ??= new List<ExchangeAgreement>();
                _hasPendingAgreements = _agreementsList?.Any(e => e.Status != (int)AgreementStatusType.Accepted) ?? true;
            });
        }
        public sealed override void InitializeCommands()
        {
            AddAccountCommand = new XCommand(async () =>
            {
                // Rows whose ParentModel is not a SelfDataCellContentModel add a null entry rather
                // than being skipped.
                var accountNumbersInPortfolio = _sheetItems.Where(i => i.IsChecked)
                    .Select(i => (i.ParentModel as SelfDataCellContentModel)?.AccountNumber).ToList();

                // Membership in the IAVINVEST client type picks both the body text and the apply
                // link target below.
                bool isInAllowedAccount = _navigationService.CheckAllowedClientTypes("IAVINVEST");
                var bodyMessage = isInAllowedAccount ?
                    _cultureHandler.FindResourceKey("ExchangeAgreementElitesBodyText") :
                    _cultureHandler.FindResourceKey("ExchangeAgreementChecksAndSavingsBodyText");


                CTAItemModel ctaCancel = new CTAItemModel
                {
                    Title = _cultureHandler.FindResourceKey("Cancel")
                };

                CTAItemModel ctaNOTNOW = new CTAItemModel
                {
                    Title = _cultureHandler.FindResourceKey("NotNowPrompt").AppendSpace().AppendLink(_cultureHandler.FindResourceKey("SignLater"))
                };

                CTAItemModel ctaApply = new CTAItemModel
                {
                    Title = _cultureHandler.FindResourceKey("ApplyNowPrompt").AppendSpace().AppendLink(_cultureHandler.FindResourceKey("OnlineFinancialAgreement")),
                    DeepLink = isInAllowedAccount ?
                        "jalvitor://pThemeEliteAccountToolTip" : "jalvitor://pThemeIATradeExchangeAgreement"
                };

                // The plain action just closes the alert; only a link tap reaches actionLink.
                await _dialogService.ShowAlert(
                        _cultureHandler.FindResourceKey("ExchangeAgreementTitle"),
                        bodyMessage,
                    ctaList: new List<CTAItemModel> { ctaCancel, ctaNOTNOW, ctaApply },
                    background: BackgroundType.None,
                    action: x =>
                    {
                        // donothing to close
                    },
                    actionLink: x =>
                     {
                         // Reads the field at tap time, so agreements that loaded after the alert
                         // opened still count. While any agreement is pending, the tap does
                         // nothing further.
                         if (_hasPendingAgreements)
                         {
                             return;
                         }

                         // Resets the sheet, then navigates to the confirmation page with the
                         // checked account numbers and the brand.
                         Reset();

                         Navigation = _navigationService.RunCommand("pAccountExchangeConfirmationRequest",
                        new Dictionary<string, object>
                        {
                                { "Account", accountNumbersInPortfolio } },
                        _brand);
                     });
            });
            SelectedAccountCommand = new XCommand(async () =>
            {
                string title = _cultureHandler.FindResourceKey("Success");
                string bodyMessage = _cultureHandler.FindResourceKey("AgreementMessage");
                CTAItemModel ctaDone = new CTAItemModel
                {
                    Title = _cultureHandler.FindResourceKey("DoneCaption")
                };

                // Completed either by the iOS alert's finish callback or after the delay below.
                // The IsCompleted checks prevent a second SetResult, which would throw.
                TaskCompletionSource<bool> dialogStopper = new TaskCompletionSource<bool>();

                // iOS gets a modal alert with a Done button; other platforms get a toast.
                if (Device.RuntimePlatform.Equals(Device.iOS))
                {
                    await _dialogService.ShowAlert(title, bodyMessage, finish: () =>
                    {
                        if (!dialogStopper.Task.IsCompleted)
                            dialogStopper.SetResult(true);
                    }, ctaList: new List<CTAItemModel> { ctaDone }).ConfigureAwait(false);
                }
                else
                {
                    await _dialogService.ShowToast(bodyMessage).ConfigureAwait(false);
                }
                //minor overhang added to the duration of toast message
                await Task.Delay(250).ConfigureAwait(false);
                if (!dialogStopper.Task.IsCompleted)
                    dialogStopper.SetResult(true);

                // Recomputed here rather than read from _hasPendingAgreements. If the agreements
                // have not loaded yet, the list is null and the result is true.
                var hasPendingAgreements = _agreementsList?.Any(e => e.Status != (int)AgreementStatusType.Accepted) ?? true;
                // Elite status is fetched only while it is unknown. A failed lookup reports the
                // error without awaiting it and ends the command without navigating.
                if (!_isJalvitorElite.HasValue)
                {
                    var activityTypesResponse = await _usbActions.GetActivityTypes();

                    if (activityTypesResponse.IsSuccessful)
                    {
                        _isJalvitorElite = UsbActions.IsUserInActivityList(activityTypesResponse.Data, Constant.ELITE);
                    }
                    else
                    {
                        _ = _errorService.HandleErrorAsync(activityTypesResponse.ErrorMessage, activityTypesResponse.ErrorGuid, false, null, null);
                        return;
                    }

                }
                var isInAllowedAccount = _isJalvitorElite.Value;

                string endpoint = "";
                string additionalKeys = "";
                // With pending agreements the endpoint stays empty and the extra key is
                // AccountNumber. Otherwise the Elite flag picks one of two margin tooltip links
                // and the extra key stays empty.
                if (hasPendingAgreements)
                {
                    additionalKeys = "AccountNumber";
                }
                else
                {
                    endpoint = isInAllowedAccount ?
                     "jalvitor://pThemeEliteMarginToolTip" : "jalvitor://pThemeIATradeMarginCheckingToolTip";
                }

                // Collected after the dialog and the lookup, so it reflects the rows checked at
                // that moment; rows that don't match add null entries.
                var accountNumbersInPortfolio = _sheetItems.Where(i => i.IsChecked)
                    .Select(i => (i.ParentModel as SelfDataCellContentModel)?.AccountNumber).ToList();
                Navigation = _navigationService.RunCommand(endpoint,
                    new Dictionary<string, object>
                    {
                        { "AccountNumber", accountNumbersInPortfolio }
                    }, additionalKeys);
            });
        }
    }
}
