/*
 * Holds the disclosure-agreement step of the dispute flow: it takes the dispute data gathered on
 * earlier pages from the query, shows the stepper position, and passes the same data on when the
 * user agrees. ApplyQueryAttributes starts Initialize, which reads each value from the query into
 * a field. IAgreeButtonCommand later packs those fields back into a parameter list under the same
 * keys and navigates to the submit page. The fields are the only state the two share, so the
 * command forwards whatever Initialize stored and leaves out any field that is still null.
 * CloseCommand leaves the flow by clearing the navigation stack.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Xamarin.Forms;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Disputes
{
    public sealed class DisclosureAgreementViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;

        private readonly IErrorService _errorService;

        private BankAccount _bankAccount;

        private DisputeTransactionsRequest _dispute;

        private ObservableCollection<FileUpload> _disputeFiles;

        private UdbInternalTransaction _transactionDetails;
        private DebitCard _debitCard;
        private Address _deliveryAddress;

        private int _totalSteps;

        private int _actualStep;

        /// <summary>
        /// Starts false, and IAgreeButtonCommand forwards it only when it is true.
        /// </summary>
        private bool _withCardFlow;


        public ICommand IAgreeButtonCommand { get; set; }
        public ICommand CloseCommand { get; set; }

        #region stepper
        public int TotalSteps
        {
            get => _totalSteps;
            set => SetProperty(ref _totalSteps, value);
        }
        public int ActualStep
        {
            get => _actualStep;
            set => SetProperty(ref _actualStep, value);
        }
        #endregion

        #region Constructor
        public DisclosureAgreementViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IErrorService errorService)
        {
            this._navigationService = navigationService;
            this._dialogService = dialogService;
            this._errorService = errorService;
            this.HasBackAction = true;
        }

        /// <summary>
        /// Both local tasks are started and discarded, so this returns at once and Initialize may
        /// still be running when the page appears. The inner loop polls IsPageUp every 100 ms until
        /// it becomes true.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            _ = HandleObserverItemChanged();

            _ = this.Initialize(query);

            async Task HandleObserverItemChanged()
            {
                while (!this.IsPageUp)
                {
                    await Task.Delay(100);
                }
            }
        }

        private async Task Initialize(IDictionary<string, string> keyValuePairs)
        {
            // With a null query every field keeps its default and the stepper stays at 0 of 0.
            if (keyValuePairs != null)
            {
                this._bankAccount = this._navigationService.GetDataFromQuery<BankAccount>(
                    keyValuePairs,
                    NavigationConstants.BankAccountDispute);

                this._dispute = this._navigationService.GetDataFromQuery<DisputeTransactionsRequest>(
                    keyValuePairs,
                    NavigationConstants.DisputeTransactionDto);

                this._disputeFiles = this._navigationService.GetDataFromQuery<ObservableCollection<FileUpload>>(
                    keyValuePairs,
                    NavigationConstants.DisputeUploadedFiles);

                this._transactionDetails = this._navigationService.GetDataFromQuery<UdbInternalTransaction>(
                    keyValuePairs,
                    NavigationConstants.TransactionID);

                // The "debitCard" key is a literal rather than a NavigationConstants entry.
                // DisputeTransactionViewModel and DisputeDetailsViewModel use the same literal, so
                // the spelling must stay identical in all three.
                this._debitCard = this._navigationService.GetDataFromQuery<DebitCard>(
                    keyValuePairs,
                    "debitCard");

                this._deliveryAddress = this._navigationService.GetDataFromQuery<Address>(
                    keyValuePairs,
                    NavigationConstants.DebitCardDeliveryAddress);

                this._withCardFlow = this._navigationService.GetDataFromQuery<bool>(
                    keyValuePairs,
                    NavigationConstants.WithCardFlow);

                // The stepper is set only after every data field has been read, so a binding sees
                // the stepper change last.
                this.TotalSteps = DisputeFlowConstants.DISPUTE_TOTAL_STEPS;
                this.ActualStep = DisputeFlowConstants.DISPUTE_DISCLOSURE_AGREEMENT_INDEX;
            }
        }
        #endregion

        #region Commands methods

        public sealed override void InitializeCommands()
        {
            this.IAgreeButtonCommand = new Command(async () =>
            {
                // Each value is added only when it is present, so the submit page receives only
                // the keys that arrived here with a value. For example, a flow without a card
                // sends no "debitCard" or delivery-address entry.
                var ParametersStorage = new List<KeyValuePair<string, object>>();
                if (_bankAccount != null) ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.BankAccountDispute, _bankAccount));
                if (_dispute != null) ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.DisputeTransactionDto, _dispute));
                if (_disputeFiles != null) ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.DisputeUploadedFiles, _disputeFiles));
                if (_transactionDetails != null) ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.TransactionID, _transactionDetails));
                if (_debitCard != null) ParametersStorage.Add(new KeyValuePair<string, object>("debitCard", _debitCard));
                if (_deliveryAddress != null) ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.DebitCardDeliveryAddress, _deliveryAddress));
                // A false flag is sent by leaving the key out, not by sending false.
                if (_withCardFlow) ParametersStorage.Add(new KeyValuePair<string, object>(NavigationConstants.WithCardFlow, _withCardFlow));

                await this._navigationService.NavigateAsync(PageOffsetConstants.G_SUBMIT_DISPUTE, ParametersStorage);
            });

            this.CloseCommand = new Command(async () =>
            {
                // Clearing the stack discards the collected dispute data with this page, and
                // nothing is saved.
                this._navigationService.ClearNavStack();
            });
        }
        #endregion
    }
}
