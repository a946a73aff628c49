/*
 * Activates a debit card that is waiting for activation. The card and its bank account arrive as
 * serialized query values. The activate command fills the card with the account's ownership and
 * login numbers and sends it for validation. Before that, it fetches the customer's cards to see
 * whether one is already active, and that result only decides what a failed validation shows. A
 * successful validation resets the card's encrypted key version, shows a confirmation and returns
 * to the card list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// View model that activates a debit card: it validates the entered card details and handles
    /// the case where an active card already exists.
    /// </summary>
    public sealed class ActivationDebitCardViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private fields

        // Services
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;

        // Api Handler
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;

        // Api Services
        private readonly IUdbDebitCardService _udbDebitCardService;

        // Helper
        private readonly IAddressHelper _addressHelper;
        private readonly INavigationService _navigationService;

        // Fields
        private BankAccount _account;
        /// <summary>
        /// Filled from the query and then changed in place by the activate command: ownership and
        /// account numbers before validation, key-version fields after a successful one. Its
        /// DebitCardId also builds the details route.
        /// </summary>
        private DebitCard _requireActivationDebitCard;
        /// <summary>
        /// Holds the card's issued date as year and month; written only in ApplyQueryAttributes and
        /// exposed through IssuedDate.
        /// </summary>
        private string _issuedDate;

        #endregion

        #region Public properties

        public BankAccount Account
        {
            get => _account;
            set
            {
                _account = value;
                RaisePropertyChanged(nameof(Account));
            }
        }

        /// <summary>
        /// Write-only. The command reads the backing field, which ApplyQueryAttributes also fills
        /// directly without going through this setter.
        /// </summary>
        public DebitCard RequireActivationDebitCard
        {
            set
            {
                _requireActivationDebitCard = value;
                RaisePropertyChanged(nameof(RequireActivationDebitCard));
            }
        }

        public string IssuedDate
        {
            get => _issuedDate;
            set
            {
                _issuedDate = value;
                RaisePropertyChanged(nameof(IssuedDate));
            }
        }

        /// <summary>
        /// Stays null until InitializeCommands runs and assigns it.
        /// </summary>
        public ICommand ActivateCardCommand { set; get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the injected services; nothing is fetched until the command runs.
        /// </summary>
        public ActivationDebitCardViewModel(
            IErrorService errorService,
            ILoadingService loadingService,
            IDebitCardsApiHandler debitCardsApiHandler,
            IAddressHelper addressHelper,
            INavigationService navigationService,
            IUdbDebitCardService udbDebitCardService)
        {
            _errorService = errorService;
            _loadingService = loadingService;
            _debitCardsApiHandler = debitCardsApiHandler;
            _addressHelper = addressHelper;
            _navigationService = navigationService;
            _udbDebitCardService = udbDebitCardService;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Builds the activate command. Its whole sequence, including the card lookup, validation,
        /// prompts and navigation, runs inside a single ExecuteActionAsync call on the loading
        /// service.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            ActivateCardCommand = new Command(async (obj) =>
            {
                await _loadingService.ExecuteActionAsync(this, async () =>
                {
                    // Looks for any card that is already active; when one exists, a failed
                    // validation is treated as an activation still in progress rather than as bad
                    // input.
                    var response = await _debitCardsApiHandler.GetDebitCardsAsync(DebitCardSourceConstants.FreedomCard);
                    // Any value other than true ends the command here, before the card is changed
                    // or validated, so a failed card lookup never reaches validation.
                    if (response.IsSucceeded != true)
                    {
                        await _navigationService.DisplayError("TransferErrorMessage_01_33", "ErrorMessages", "Ok");
                        return;
                    }
                    // Only the first active card is used. With none, debitCardActivating is null
                    // and a failed validation shows the check-your-details alert instead of the
                    // in-progress prompt; a null Result would throw in FirstOrDefault.
                    var debitCardActivating = response.Result
                    .FirstOrDefault(x => x.Status == DebitCardStatusConstants.Active);

                    // Joint accounts send "C" and single-owner accounts send "S".
                    _requireActivationDebitCard.AccountOwnership = _account.IsJointAccount ? "C" : "S";
                    // These values are written onto the shared card object on every press, so
                    // repeated presses overwrite them with the same account data.
                    _requireActivationDebitCard.PrimaryNumber = _account.PrimaryLoginID;
                    // A missing sub-number defaults to "000".
                    _requireActivationDebitCard.PrimaryNumberSub = String.IsNullOrEmpty(_account.PrimaryNumberSub) ? "000" : _account.PrimaryNumberSub;

                    // Needs both the account and the card from the query; when either is missing,
                    // the lines above throw.
                    var validationResponse = await _debitCardsApiHandler.ValidateCardPresetAsync(_requireActivationDebitCard);
                    // On failure the user stays on this page unless they accept the in-progress
                    // prompt below.
                    if (validationResponse.IsSucceeded != true)
                    {
                        if (debitCardActivating != null)
                        {
                            // AlertResult.Positive moves on to the card details; any other answer
                            // only writes the cancel audit entry and leaves the user here.
                            var actionResult = await _navigationService.DisplayAlert("ActivationInProcess_Title", "ActivationInProcess_Message", "OkButton", "CancelButton");
                            if (actionResult == AlertResult.Positive)
                            {
                                // Audit metadata for the proceed choice; the cancel branch logs
                                // the same four keys with ActionResult set to Cancel.
                                var args = new Dictionary<string, object>
                                {
                                    { "OldLocation", "cards.select-carousel" },
                                    { "NewLocation", "cards.ActivateCard-OldCardActivation" },
                                    { "ActionType ", "button-press" },
                                    { "ActionResult", "Proceed" }
                                };

                                _navigationService.LogAudit(this.PageTitle, ApplicationSection.DebitCards, Context.ViewModified, Category.CardActivation, Actions.OnClick, args);

                                // Goes to the details of the card being activated, not of the
                                // active card found earlier.
                                await _navigationService.NavigateTo($"{ViewModelLocator.DebitCardDetailsPage}?debitCard={_requireActivationDebitCard.DebitCardId}");
                                return;
                            }
                            else
                            {
                                var args = new Dictionary<string, object>
                                {
                                    { "OldLocation", "cards.select-carousel" },
                                    { "NewLocation", "ActivateCard-OldCardActivation" },
                                    { "ActionType ", "button-press" },
                                    { "ActionResult", "Cancel" }
                                };

                                _navigationService.LogAudit(this.PageTitle, ApplicationSection.DebitCards, Context.ViewModified, Category.CardActivation, Actions.OnClick, args);
                            }

                        }
                        else
                        {
                            // Reached only when validation failed and no active card was found, so
                            // the failure is treated as wrong card details.
                            await _navigationService.DisplayAlert("ActivationInformation", "Please double-check the Card Number, Expiration Date, and CVV code.", "Ok");
                        }

                    }
                    else
                    {
                        // It should be always 0
                        _requireActivationDebitCard.DebitCardPCI5Model.KeyVersionNumber =
                            _requireActivationDebitCard.DebitCardPCI5Model.EncryptedKeyVersionNumber;
                        // The key version moves to KeyVersionNumber and the encrypted one is
                        // reset, only after validation succeeds.
                        _requireActivationDebitCard.DebitCardPCI5Model.EncryptedKeyVersionNumber = 0;

                        // The confirmation is awaited first, so the user dismisses it before being
                        // taken to the card list.
                        await _navigationService.DisplayAlert("CardActivation", "Great, your card is now activated", "Ok");
                        await _navigationService.NavigateTo($"{ViewModelLocator.DebitCardListPage}");
                    }


                });
            });
        }

        /// <summary>
        /// Deserializes the account and the card from the navigation query; a null query changes
        /// nothing. Values go straight into the backing fields, so no PropertyChanged is raised for
        /// Account or IssuedDate here.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null)
            {
                if (query.TryGetValue(NavigationKeys.BankAccount, out var bankAccount))
                {
                    // A missing key leaves the field at its earlier value.
                    _account = bankAccount.AsType<BankAccount>();
                }

                if (query.TryGetValue(NavigationKeys.DebitCard, out var debitCard))
                {
                    _requireActivationDebitCard = debitCard.AsType<DebitCard>();
                    // Issued date in year-month form, for example March 2025 becomes "202503".
                    _issuedDate = _requireActivationDebitCard.IssuedDate.ToString("yyyyMM");
                }
            }
        }

        #endregion

    }
}
