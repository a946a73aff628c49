/*
 * Drives the screen for creating or editing a balance snapshot alert, from the alert and account
 * list it receives to the confirmation or update sheet it opens. OnInitialize stores the incoming
 * alert and account operators. Initialize then seeds SavedAccountOperators, the counts, the titles
 * and the frequency fields on a background task. AddAlert and UpdateAlert copy the chosen
 * frequency and accounts back onto AlertAdvancedModel. The checkbox command edits
 * SavedAccountOperators and AccountOperators together, then reruns Initialize. Several of these
 * paths run inside Task.Run, so IsBusy is raised before the background work and lowered after it.
 */
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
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
    public sealed class BalanceSnapshotAlertsViewModel : ManageAlertsBaseViewModel
    {
        public BalanceSnapshotAlertsViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }

        public ICommand SelectFrequencyCommand { get; set; }
        /// <summary>
        /// Starts each Initialize as false; it turns true only when an existing alert is being
        /// edited and its frequency option resolves to true.
        /// </summary>
        public bool OpenFrequencyEnable { private get; set; }
        /// <summary>
        /// Holds the method entries of the frequency list; set only for new alerts and passed on to
        /// the SMS activation screen.
        /// </summary>
        public List<AlertsFrequencyModel> AlertsFrequencyList { private get; set; }

        public sealed override void OnInitialize(params object[] args)
        {
            try
            {
                // args[0] is the alert and args[1] is the account operator list. A null first
                // argument leaves AlertAdvancedModel null and IsNewAlert at its prior value.
                if (args != null && args.Length > 0)
                {
                    if (args[0] is AlertModel)
                    {
                        AlertAdvancedModel = args[0] as AlertModel;
                        IsNewAlert = false;
                    }
                    else
                    {
                        AlertAdvancedModel = (AlertModel)args[0];
                    }

                    // A second argument of any other type leaves AccountOperators as it was.
                    if (args[1] is List<AccountOperator>)
                        AccountOperators = (List<AccountOperator>)args[1];
                }
            }
            catch (Exception x) { _ = OnException(x); }
        }

        public sealed override void InitializeCommands()
        {
            SelectFrequencyCommand = new Command(SelectFrequencyAction);
            AddAlertCommand = new Command(AddAlert);
            UpdateAlertCommand = new Command(UpdateAlert);
            AccountSelection = new Command(AccountSelectionAction);
            AccountCheckBoxCommand = new Command(AccountCheckBoxCommandAction);
            NavigateToManageAlertCommand = new Command(NavigateToManageAlertCommandAction);
        }

        public sealed override void Initialize()
        {
            try
            {
                // Runs the setup on a thread pool task, so Initialize returns before these fields
                // are set. Failures lower IsBusy and go to OnException.
                _ = Task.Run(async () =>
                {
                  try
                  {
                    IsBusy = true;
                    SavedAccountOperators = new List<AccountOperator>();
                    ShowIcon = true;

                    // The alert's saved accounts seed the working list. The header icon comes from
                    // the first saved account.
                    if (AlertAdvancedModel != null && AlertAdvancedModel.AccountOperator.Any())
                    {
                        // AlertsSetupImage becomes "bank" when the first saved account is a
                        // checking account and "creditcard" otherwise. ShowIcon is turned off
                        // because an image is now available.
                        SavedAccountOperators.AddRange(AlertAdvancedModel?.AccountOperator);
                        AlertsSetupImage = AlertAdvancedModel.AccountOperator.FirstOrDefault().CheckingAccount is true ? "bank" : "creditcard";
                        ShowIcon = false;
                    }

                    OpenFrequencyEnable = false;
                    Title = JalvitorResources.AddAlertTitle;
                    ButtonCaption = JalvitorResources.AddAlertButton;
                    // Shows the total number of account operators after the title text, for
                    // example " (3)" for three operators.
                    AccountsTitle = $"{JalvitorResources.AccountsTitle} ({AccountOperators.Count})";
                    // Counts only the accounts that are checked, split into checking and savings.
                    CheckingAccounts = AccountOperators.Count(x => x.AccountIsChecked && x.CheckingAccount == true);
                    SavingsAccounts = AccountOperators.Count(x => x.AccountIsChecked && x.SavingsAccount == true);

                    if (!IsNewAlert)
                    {
                        Title = JalvitorResources.ManageAlertCaption;
                        FrequencyMethod = AlertsFrequencyHelper.FrequencyMethod(AlertAdvancedModel?.ReceiveBy);
                        FrequencyOptionId = AlertsFrequencyHelper.FrequencyOption(AlertAdvancedModel?.ReceiveEmailsWhen);
                        // FrequencyOptionId is a nullable bool, so both null and false leave the
                        // frequency control disabled.
                        OpenFrequencyEnable = FrequencyOptionId is true;
                    }
                    if (IsNewAlert)
                    {
                        FrequencyOptionId = null;

                        // With more than one method entry, FrequencyMethod stays null and the user
                        // must choose one. SelectFrequencyAction opens its sheet only in that
                        // state. With a single entry, that entry's Id is preselected.
                        AlertsFrequencyList = AlertsModelHelper.GetFrequencyList().Where(x => x.IsMethod).ToList();
                        if (AlertsFrequencyList.Count > 1)
                        {
                            FrequencyMethod = null;
                        }
                        else
                        {
                            FrequencyMethod = AlertsFrequencyList[0].Id;
                        }
                    }

                    // Evaluated after every field above has been assigned.
                    SaveButtonEnabled = SaveBtnState();
                    IsBusy = false;
                  }
                  catch (Exception x) { IsBusy = false; _ = OnException(x); }
                });
            }
            catch (Exception x) { _ = OnException(x); }
        }

        public sealed override void UpdateAlert()
        {
            IsBusy = true;
            _ = Task.Run(async () =>
            {
                try
                {
                    var alertUpdate = GetUpdateModel();
                    if (AlertAdvancedModel != null)
                    {
                        if (AlertAdvancedModel.SpecifiedCondition != null)
                        {
                            // The daily balance condition is written only when FrequencyOptionId
                            // is true. Null or false stores an empty string.
                            AlertAdvancedModel.SpecifiedCondition.Frequency = FrequencyOptionId == true ? ApplicationDailyBalanceCondition : string.Empty;
                        }
                    }

                    // The confirmation sheet opens only when the update model reports that
                    // verification is needed. Otherwise the method just clears IsBusy.
                    if (alertUpdate.UpdateVerification)
                    {
                        ShowActivationCodeSheet(UpdateSheetHelper.UpdateConfirmationArgument(alertUpdate));
                    }
                    IsBusy = false;
                }
                catch (Exception x) { _ = OnException(x); }
            });
        }

        public sealed override void AddAlert()
        {
            IsBusy = true;
            _ = Task.Run(async () =>
            {
                try
                {
                    if (AlertAdvancedModel != null)
                    {
                        AlertAdvancedModel.Message = CreateMessage();
                        AlertAdvancedModel.Subject = CreateSubject(AlertAdvancedModel.AlertType, AlertAdvancedModel.AlertCondition);
                        AlertAdvancedModel.SpecifiedCondition.Frequency = FrequencyOptionId == true ? ApplicationDailyBalanceCondition : string.Empty;
                        // Builds a new list for the alert, so later changes to
                        // SavedAccountOperators do not change the alert's list. The operator
                        // objects inside are still the same ones.
                        AlertAdvancedModel.AccountOperator = SavedAccountOperators.Select(selection => selection).ToList();
                        AlertAdvancedModel.ReceiveEmailsWhen = AlertsFrequencyHelper.ReceiveEmailsWhen(FrequencyOptionId);
                        // The nullable method is cast to int here, so a frequency method must
                        // already be chosen or preselected.
                        AlertAdvancedModel.ReceiveBy = AlertsFrequencyHelper.ReceiveBy((int)FrequencyMethod);


                        IsBusy = false;
                        ShowAddAlertConfirmationSheet(AlertAdvancedModel);
                    }
                    else
                    {
                        IsBusy = false;
                    }

                }
                catch (Exception x) { _ = OnException(x); }
            });
        }

        public sealed override void OnAccountSelectionEnableSave() => SaveButtonEnabled = SaveBtnState();

        public sealed override void OnAppearing()
        {
            // Sends the message SetAlertGeneralData with the composite
            // "SetAlertGeneralData:OnInitialize" string as its sender.
            // AccountCheckBoxCommandAction later unsubscribes using that same string.
            MessagingCenter.Send<string>($"{nameof(IAlertsService.SetAlertGeneralData)}:{nameof(this.OnInitialize)}", nameof(IAlertsService.SetAlertGeneralData));
        }

        public sealed override void NavigateToSMSActivationViewModel(bool saveButtonState)
        {
            var smsActivationNavigationArguments = new SmsActivationViewModel.SmsActivationNavigationArguments()
            {
                AlertsFrequencyList = AlertsFrequencyList,
            };

            // Both helpers return an updated process record, so each result is stored back before
            // the next step. The save button state is recorded first, then the navigation
            // arguments carrying the frequency list.
            ApplicationData.CurrentAlertProcess = UpdateSheetHelper.UpdateSaveButtonState(
                                                              ApplicationData.CurrentAlertProcess,
                                                              saveButtonState);

            ApplicationData.CurrentAlertProcess = UpdateSheetHelper.UpdateAlertMetadata(
                                                                  ApplicationData.CurrentAlertProcess,
                                                                  smsActivationNavigationArguments);


            var _ = NavigationService.NavigateToAsync<SmsActivationViewModel>(
                     new NavigationParams(smsActivationNavigationArguments));
        }

        #region Private Method

        private void SelectFrequencyAction()
        {
            try
            {
                // When a method is already set, whether preselected or chosen, the command does
                // nothing.
                if (FrequencyMethod == null)
                {
                    _ = Task.Run(async () =>
                        {
                            await ShowSelectFrequencySheetAsync(null);
                            return true;
                        });
                }
            }
            catch (Exception x) { _ = OnException(x); }
        }

        private void AccountSelectionAction()
        {
            _ = Task.Run(async () =>
            {
                IsBusy = true;
                // Only checked saved accounts are passed to the account picker. IsBusy stays
                // raised until the navigation await completes.
                var accountSelected = SavedAccountOperators.Where(ac => ac.AccountIsChecked).ToList();
                await NavigationService.NavigateToAsync<AlertsSelectAccountsViewModel>(new NavigationParams(accountSelected));
                IsBusy = false;
            });
        }

        private void AccountCheckBoxCommandAction()
        {
            // An Id of zero or less is treated as no selection, and the method does nothing.
            if (SelectedAccountForAlertId > 0)
            {
                var accountOperator = AccountOperators.Find(w => w.IndividualAccountId == SelectedAccountForAlertId);
                if (accountOperator.AccountIsChecked)
                {
                    accountOperator.AccountIsChecked = false;
                    // On uncheck, entries whose Id equals IdSelectedAccount are removed. Then the
                    // last entry for this individual account is removed.
                    SavedAccountOperators.RemoveAll(r => r.Id == IdSelectedAccount);
                    var removeAccountOperator = SavedAccountOperators.FindLast(f => f.IndividualAccountId == SelectedAccountForAlertId);
                    SavedAccountOperators.Remove(removeAccountOperator);
                }
                else
                {
                    accountOperator.AccountIsChecked = true;
                    SavedAccountOperators.RemoveAll(r => r.Id == IdSelectedAccount);
                    var lastAccount = SavedAccountOperators.LastOrDefault();
                    // The new operator's Id is one above the last saved entry's Id, for example 5
                    // after an entry with Id 4, or 0 when the list is empty.
                    var newOperatorIndex = lastAccount != null ? lastAccount.Id + 1 : 0;
                    SavedAccountOperators.Add(CreateAccountOperator(SelectedAccountForAlertId, true, newOperatorIndex));

                }

                // Drops the subscription keyed by the same string that OnAppearing sends with,
                // then reruns Initialize on another background task.
                MessagingCenter.Unsubscribe<string>(
                    $"{nameof(IAlertsService.SetAlertGeneralData)}:{nameof(OnInitialize)}",
                    nameof(IAlertsService.SetAlertGeneralData));
                _ = Task.Run(Initialize);

                ShowIcon = false;
                CheckingAccounts = AccountOperators.Count(x => x.AccountIsChecked && x.CheckingAccount == true);
                SavingsAccounts = AccountOperators.Count(x => x.AccountIsChecked && x.SavingsAccount == true);
                // The count in the title comes from checked entries in SavedAccountOperators. The
                // two counts above come from AccountOperators.
                AccountsTitle = $"{JalvitorResources.AccountsTitle} ({SavedAccountOperators.Count(x => x.AccountIsChecked)})";

                OnAccountSelectionEnableSave();
                // Uses the first entry of AccountOperators, not of the saved list, and stores the
                // Deposit or Loan enum name as the image.
                AlertsSetupImage = AccountOperators.FirstOrDefault().CheckingAccount is true ?
                    ManageAlertsSetupType.Deposit.ToString() :
                    ManageAlertsSetupType.Loan.ToString();
            }
        }
        #endregion
    }
}
