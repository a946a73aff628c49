/*
 * Drives a debit card activation sheet for one bank account. Shell query attributes set the
 * account and whether the sheet opens already visible. Services are resolved from the app
 * container when the instance is created. Initialize waits out the open animation and then asks
 * for the activation phone numbers for the account's last four digits. Picking a number finds the
 * account's first debit card, activates it, and shows a success or error alert. Skipping opens an
 * external activation page in the browser, with a generic error alert if that fails.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Elrilia.Models;
using System.Linq;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets
{
    public sealed class DebitCardsActivationNumbersViewModel : BaseSheetViewModel, IQueryAttributable
    {
        /// <summary>
        /// Field initializers run before the constructor, so each instance resolves its own service
        /// references once, at creation.
        /// </summary>
        private readonly ILoadingService _loadingService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ILoadingService>();
        private readonly IElriliaDebitCardService _elriliaDebitCardService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IElriliaDebitCardService>();
        private readonly IErrorService _errorService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IErrorService>();
        private readonly IXamarinEssentialsService _xamarinEssentialsService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IXamarinEssentialsService>();

        private bool _sheetIsOpen;
        private BankAccount _account;
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;
        private ICommand _onSelectedOptionCommand;
        private ICommand _skipCallCommand;

        public BankAccount Account
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        public bool SheetIsOpen
        {
            get => _sheetIsOpen;
            set => SetProperty(ref _sheetIsOpen, value);
        }

        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems
        {
            get => _sheetItems;
            set => SetProperty(ref _sheetItems, value);
        }

        public ICommand OnSelectedOptionCommand { get => _onSelectedOptionCommand; set => SetProperty(ref _onSelectedOptionCommand, value); }

        public ICommand SkipCallCommand { get => _skipCallCommand; set => SetProperty(ref _skipCallCommand, value); }


        public override sealed void InitializeCommands()
        {
            OnSelectedOptionCommand = new AsyncCommand<string>(async (number) => await OnClickMobileOptionCommand(number));
            SkipCallCommand = new Command(SkipCallCommandExecute);
        }
        /// <summary>
        /// async void means the caller regains control at the first await and can neither await
        /// completion nor catch exceptions from the service call. Account must already be set
        /// through ApplyQueryAttributes when the call is reached.
        /// </summary>
        public sealed override async void Initialize()
        {
            // When the sheet is open with an AnimationDuration of 250, the delay is 350 ms. When
            // it is not open, only the extra 100 ms is waited.
            var _animationDuration = SheetIsOpen ? _config.AnimationDuration : 0;
            await Task.Delay(_animationDuration + 100);
            base.Initialize();
            var response = await _elriliaDebitCardService.GetDebitCardActivationPhoneNumbers(Account.Number.Last(4));
           
        }

        /// <summary>
        /// Both keys must be present, because the indexer throws on a missing key.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            SheetIsOpen = query[ParameterNames.IsOpen].Deserialize<bool>();
            Account = query[ParameterNames.Account].Deserialize<BankAccount>();
        }


        #region Commands
        private async Task OnClickMobileOptionCommand(string number)
        {
            await _loadingService.LoadingStartAsync();
            // Only the first card returned for the account's last four digits is activated. The
            // same Last(4) value is used as in Initialize.
            var debitCard = (await _elriliaDebitCardService.GetDebitCardsByAccountNumber(Account.Number.Last(4))).FirstOrDefault();
        
            if (debitCard == null)
            {
                _loadingService.LoadingEnd();
                return;
            }
            // Activation sends the card's own Account and DuplicateNumber together with the full
            // account number of the sheet's account.
            var responseCard = await _elriliaDebitCardService.ActivateDebitCard(debitCard.Account, debitCard.DuplicateNumber, Account.Number);
            var result = responseCard;

            // The popup call is not awaited, so LoadingEnd below runs without waiting for the
            // alert to be shown or dismissed.
            if (result.Success)
                _navigationService.ShowStaticPopupAsync(async () => await _errorService.ShowAlertAsync(ResourceExtensions.GetLocalizedValue("applicationHomeBanner_debitCardActiveLbl"), result.Message));
            else
                _navigationService.ShowStaticPopupAsync(async () => await _errorService.ShowAlertAsync("Error", result.Message));
            // The loading indicator ends only on this path or when no card is found, so an exception above leaves it
            // running.
            _loadingService.LoadingEnd();
            return;           
        }

        private async void SkipCallCommandExecute()
        {
            // The sheet is dismissed before the network call, so the browser opens with no sheet
            // on screen.
            DismissSheet();

            // The try covers both fetching the reference and opening its ReferenceUrl; a failure
            // in either shows only the generic error alert.
            try
            {
                var response = await _elriliaDebitCardService.GetExternalDebiCardActivationReference("1", "enroll");

                await _xamarinEssentialsService.OpenBrowserAsync(response.ReferenceUrl);
            }
            catch (Exception ex)
            {
                await _errorService.ShowErrorAlertAsync();
            }

        }

        #endregion
    }
}
