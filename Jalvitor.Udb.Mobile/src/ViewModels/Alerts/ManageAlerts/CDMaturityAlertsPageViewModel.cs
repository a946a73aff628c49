/*
 * Creates or edits a certificate-of-deposit maturity alert whose condition stores a
 * days-before-maturity value as JSON. OnInitialize receives the alert model and the available
 * account list. Initialize then fills the working account list, the days field and the account
 * counts on a background task. The days text is checked by IsDaysValid both while typing and when
 * the field gains focus. AddAlert and UpdateAlert write the parsed days back into
 * SpecifiedCondition.Condition before showing the confirmation or activation-code sheet, and
 * NavigateToSMSActivationViewModel saves the save state and days text on the shared alert process
 * before leaving.
 */
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Models.Alerts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    public sealed partial class CDMaturityAlertsPageViewModel : ManageAlertsBaseViewModel
    {
        /// <summary>
        /// All services go straight to the base class, and construction adds no state of its own.
        /// </summary>
        public CDMaturityAlertsPageViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }

        /// <summary>
        /// Certificate-of-deposit maturity alert: the user sets how many days before maturity to be
        /// alerted, and the value is stored as JSON in the alert condition.
        /// </summary>
        public ICommand DaysPaymentDueFocusedCommand { private get; set; }

        /// <summary>
        /// Raw text of the days field. It is parsed with int.TryParse only when saving, so any text
        /// can sit here in the meantime, and it is passed on unparsed as ThresholdDays for SMS
        /// activation.
        /// </summary>
        public string DaysBeforeMaturityDue { private get; set; }

        /// <summary>
        /// Set only by IsDaysValid. The callers raise OnPropertyChanged for it afterwards.
        /// </summary>
        public bool IsValidDays { private get; set; }

        public sealed override void Initialize()
        {
            // The setup runs on a background task, so Initialize returns at once and the fields
            // below are filled in later.
            _ = Task.Run(async () =>
            {
                try
                {
                    // ShowIcon starts true and is turned off only when the alert already carries
                    // accounts.
                    ShowIcon = true;
                    IsBusy = true;
                    // A fresh list is made on each run, so anything added earlier is dropped
                    // before the alert's saved accounts are copied in.
                    SavedAccountOperators = new List<AccountOperator>();
                    // For an edit, the stored JSON days value fills the field. A condition without
                    // Days leaves the field as it was.
                    if (!IsNewAlert)
                    {
                        // The manage caption is set only when a condition exists. A new alert does
                        // not touch Title here at all.
                        if (AlertAdvancedModel.SpecifiedCondition != null)
                        {
                            Title = JalvitorResources.ManageAlertCaption;

                            // For example, a stored condition whose Days is 30 puts "30" in the
                            // field through Convert.ToString.
                            var maturityConditionDays = JsonHelper.FromJson<MaturityConditionDays>(AlertAdvancedModel.SpecifiedCondition.Condition);
                            if (maturityConditionDays != null && maturityConditionDays.Days.HasValue)
                                DaysBeforeMaturityDue = Convert.ToString(maturityConditionDays.Days);
                        }
                    }

                    // The header icon follows the first saved account: "bank" when CheckingAccount
                    // is true, and "creditcard" when it is false or null.
                    if (AlertAdvancedModel != null && AlertAdvancedModel.AccountOperator.Any())
                    {
                        SavedAccountOperators.AddRange(AlertAdvancedModel?.AccountOperator);
                        AlertsSetupImage = AlertAdvancedModel.AccountOperator.FirstOrDefault().CheckingAccount is true ? "bank" : "creditcard";
                        ShowIcon = false;
                    }

                    // With 5 available accounts, 2 of them checked checking and 1 checked savings,
                    // the title shows 5, CheckingAccounts is 2 and SavingsAccounts is 1.
                    AccountsTitle = $"{JalvitorResources.AccountsTitle} ({AccountOperators.Count})";
                    CheckingAccounts = AccountOperators.Count(x => x.AccountIsChecked && x.CheckingAccount == true);
                    SavingsAccounts = AccountOperators.Count(x => x.AccountIsChecked && x.SavingsAccount == true);

                    // The save state is computed last, after the account list and counts it may
                    // depend on are in place.
                    SaveButtonEnabled = SaveBtnState();
                    IsBusy = false;
                }
                catch (Exception x) { OnException(x); IsBusy = false; }
            });
        }

        public sealed override void OnInitialize(params object[] args)
        {
            try
            {
                if (args != null && args.Length > 0)
                {
                    // Both branches make the same cast. The type check only decides whether
                    // IsNewAlert is cleared, so a null args[0] gives a null model and leaves
                    // IsNewAlert as it was.
                    if (args[0] is AlertModel)
                    {
                        AlertAdvancedModel = (AlertModel)args[0];
                        IsNewAlert = false;
                    }
                    else
                        AlertAdvancedModel = (AlertModel)args[0];

                    // As in the other alert pages, args[1] is read without checking the length.
                    if (args[1] is List<AccountOperator>)
                        AccountOperators = (List<AccountOperator>)args[1];
                }
            }
            catch (Exception x) { OnException(x); }
        }

        public sealed override void InitializeCommands()
        {
            AddAlertCommand = new Command(AddAlert);
            UpdateAlertCommand = new Command(UpdateAlert);
            AccountSelection = new Command(AccountSelectionAction);
            AccountCheckBoxCommand = new Command(AccountCheckBoxCommandAction);
            NavigateToManageAlertCommand = new Command(NavigateToManageAlertCommandAction);
            // Besides the shared alert commands, only the focus command for the days field is
            // wired here.
            DaysPaymentDueFocusedCommand = new Command(DaysPaymentDueFocusedCommandAsync);
        }

        public sealed override void UpdateAlert()
        {
            // Busy is raised before the background task starts, so the page shows it at once. The
            // task clears it.
            IsBusy = true;
            _ = Task.Run(async () =>
            {
                try
                {
                    // Only the UpdateVerification flag of this model decides whether the
                    // activation-code sheet opens.
                    var alertUpdate = GetUpdateModel();
                    if (AlertAdvancedModel != null)
                    {
                        if (AlertAdvancedModel.SpecifiedCondition != null)
                        {
                            // Text that cannot be parsed leaves the stored condition unchanged
                            // rather than clearing it.
                            if (int.TryParse(DaysBeforeMaturityDue, out var favoredDays))
                                AlertAdvancedModel.SpecifiedCondition.Condition = JsonHelper.ToJson(new MaturityConditionDays
                                {
                                    Days = favoredDays
                                });
                        }

                        if (alertUpdate.UpdateVerification)
                        {
                            ShowActivationCodeSheet(UpdateSheetHelper.UpdateConfirmationArgument(alertUpdate));
                        }

                    }

                    // Busy is cleared whether or not AlertAdvancedModel exists.
                    IsBusy = false;
                }
                catch (Exception x) { OnException(x); IsBusy = false; }
            });
        }

        public sealed override void AddAlert()
        {
            // Busy is cleared on every path: before the confirmation sheet, when there is no
            // model, and in the catch.
            IsBusy = true;
            _ = Task.Run(async () =>
            {
                try
                {
                    if (AlertAdvancedModel != null)
                    {
                        if (AlertAdvancedModel.SpecifiedCondition != null)
                        {
                            // For example, "30" stores a MaturityConditionDays with Days 30. "" or
                            // "abc" fails TryParse and keeps the earlier condition.
                            if (int.TryParse(DaysBeforeMaturityDue, out var favoredDays))
                                AlertAdvancedModel.SpecifiedCondition.Condition = JsonHelper.ToJson(new MaturityConditionDays
                                {
                                    Days = favoredDays
                                });
                        }

                        AlertAdvancedModel.Message = CreateMessage();
                        // The subject is built from the alert's own AlertType and AlertCondition
                        // values.
                        AlertAdvancedModel.Subject = CreateSubject(AlertAdvancedModel.AlertType, AlertAdvancedModel.AlertCondition);
                        // Select with ToList makes a new list holding the same account objects.
                        // Later additions or removals leave the alert's list alone, but edits to a
                        // shared object still show through.
                        AlertAdvancedModel.AccountOperator = SavedAccountOperators.Select(selection => selection).ToList();

                        IsBusy = false;
                        ShowAddAlertConfirmationSheet(AlertAdvancedModel);
                    }
                    else
                    {
                        IsBusy = false;
                    }
                }
                catch (Exception x) { OnException(x); IsBusy = false; }
            });
        }

        public sealed override void ThresholdTextChanged(string newValue)
        {
            // While typing, an empty or null value counts as valid only through the focused path;
            // here null counts as a number and passes.
            IsDaysValid(newValue);
            // Both properties are raised together, so the field and its valid state refresh as
            // one.
            OnPropertyChanged(nameof(DaysBeforeMaturityDue));
            OnPropertyChanged(nameof(IsValidDays));
        }

        /// <summary>
        /// Recomputes the save-button state whenever the account selection changes.
        /// </summary>
        public sealed override void OnAccountSelectionEnableSave() => SaveButtonEnabled = SaveBtnState();

        public sealed override void NavigateToSMSActivationViewModel(bool saveButtonState)
        {
            // Only the days text is carried to SMS activation. It is stored on
            // ApplicationData.CurrentAlertProcess together with the save-button state before
            // navigating.
            var smsActivationNavigationArguments = new SmsActivationViewModel.SmsActivationNavigationArguments()
            {
                ThresholdDays = DaysBeforeMaturityDue,
            };

            ApplicationData.CurrentAlertProcess = UpdateSheetHelper.UpdateSaveButtonState(
                                                              ApplicationData.CurrentAlertProcess,
                                                              saveButtonState
            );

            ApplicationData.CurrentAlertProcess = UpdateSheetHelper.UpdateAlertMetadata(ApplicationData.CurrentAlertProcess, smsActivationNavigationArguments);

            // The navigation task is discarded, so this method returns before the page change
            // finishes.
            var _ = NavigationService.NavigateToAsync<SmsActivationViewModel>(new NavigationParams(smsActivationNavigationArguments));
        }

        #region Privates methods

        /// <summary>
        /// Runs validation in focus mode, where blank text counts as valid.
        /// </summary>
        private void DaysPaymentDueFocusedCommandAsync()
        {
            try
            {
                // Empty text skips validation when the field is focused, so the previous
                // IsValidDays result stays.
                if (!string.IsNullOrEmpty(DaysBeforeMaturityDue))
                {
                    IsDaysValid(DaysBeforeMaturityDue, true);
                    OnPropertyChanged(nameof(DaysBeforeMaturityDue));
                    OnPropertyChanged(nameof(IsValidDays));
                }
            }
            catch (Exception x) { OnException(x); }
        }

        /// <summary>
        /// A value is valid when it is an integer of 90 or less; negatives pass. In focus mode
        /// blank text is valid too. For example, "90" is valid, "91" is not, and "abc" is not.
        /// </summary>
        public void IsDaysValid(string value, bool isFocused = false)
        {
            // When value is null, TryParse is never called, so days stays 0 and the null value
            // passes as the number 0.
            var days = 0;
            var isNumber = value == null || int.TryParse(value, out days);
            // Worked cases: "  " is valid when focused, because it is whitespace, but invalid
            // otherwise, because TryParse fails. null is valid in both modes. "-5" is valid in
            // both.
            IsValidDays = isFocused ? string.IsNullOrWhiteSpace(value) || isNumber && days <= 90 : isNumber && days <= 90;
        }

        #endregion
    }
}
