/*
 * Sets up the loan payment due alert, whose one parameter is the DaysBefore value. OnInitialize
 * reads that value from the loaded alert's parameters, falls back to the shared minimum, and
 * validates it. The focus command and each threshold text change run the same check again.
 * UpdateAlert and AddAlert each put the value in a one-entry parameter map, turn it into alert
 * parameters and pass the built alert to the base class; only UpdateAlert also carries the loaded
 * alert's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Command = Xamarin.Forms.Command;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts {

    public sealed class LoanPaymentDueAlertsPageViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.Base.ManageAlertsBaseViewModel {
        public LoanPaymentDueAlertsPageViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }


        /// <summary>
        /// Only the class itself can read this; InitializeCommands assigns it once the base
        /// commands exist.
        /// </summary>
        public ICommand DaysPaymentDueFocusedCommand { set; private get; }

        public string DaysBeforePaymentDue { set; private get; }

        public bool IsValidDays { set; private get; }

        #region override methods

        /// <summary>
        /// Initializes with the default parameters that view uses
        /// </summary>
        public override sealed void Initialize() {
            // Cleared so no day count from an earlier alert remains; OnInitialize then always
            // assigns it.
            this.DaysBeforePaymentDue=null;
            base.Initialize();
        }

        public override sealed void OnInitialize(params object[] args) {
            // Every step is null-conditional, so a missing alert, parameter list or matching
            // entry, or a null entry, gives null instead of throwing.
            var daysBeforePaymentDue=
                (this.Alert?.Parameters?.FirstOrDefault(
                    p => p?.IsMatching(
                        Core.Utilities.Enumerations.Alerts.LoanPaymentDueParameters.DaysBefore
                    ) == true
                )?.Value);

            // When HasValue does not report a value, null lookups included, the minimum constant
            // is used, so the page never starts without a day count.
            this.DaysBeforePaymentDue=
                ((daysBeforePaymentDue)?.HasValue() == true)
                    ? daysBeforePaymentDue
                    : Core.Helpers.UdbAlertsConstants.PAYMENT_DUE_DAY_MINIMUM;

            this.IsValidDays=true;

            this.IsDaysValid(
                this.DaysBeforePaymentDue
            );
            // The day count and its validity are settled before base.OnInitialize runs, and args
            // are passed on unchanged.
            base.OnInitialize(args);
        }

        public override sealed void InitializeCommands() {
            base.InitializeCommands();

            this.DaysPaymentDueFocusedCommand=new Command(this.DaysPaymentDueFocusedCommandAsync);
        }

        public override sealed void UpdateAlert() {
            base.UpdateAlert();
            var accountAlertDetails=new Jalvitor.Udb.Models.Alerts.AccountAlertDetailsModel();
            var parameters=
                new Dictionary<
                    Udb.Mobile.Core.Utilities.Enumerations.Alerts.LoanPaymentDueParameters,
                    string
                >();

            // The map holds only DaysBefore; UpdateParameters turns it into entries that are each
            // mapped to an alert parameter, and Parameters stays null if UpdateParameters returns
            // null.
            parameters[Core.Utilities.Enumerations.Alerts.LoanPaymentDueParameters.DaysBefore]=this.DaysBeforePaymentDue;
            // Deliver parameters to account alerts...
            accountAlertDetails.Parameters=
            Jalvitor.Udb.Models.Alert.UpdateParameters(
                null,
                parameters
            )?.Select(dap => dap.ToAlertParameter())?.ToList();

            // Carries the loaded alert's id, or null when Alert is null; AddAlert builds the same
            // model without it.
            accountAlertDetails.Id=this.Alert?.Id;

            this.UpdateUserAccountAlert(
                accountAlertDetails?.ToAlert()
            );
        }

        public override sealed void AddAlert() {
            base.AddAlert();
            var accountAlertDetails=new Jalvitor.Udb.Models.Alerts.AccountAlertDetailsModel();
            var parameters=
                new Dictionary<
                    Udb.Mobile.Core.Utilities.Enumerations.Alerts.LoanPaymentDueParameters,
                    string
                >();

            parameters[Core.Utilities.Enumerations.Alerts.LoanPaymentDueParameters.DaysBefore]=this.DaysBeforePaymentDue;
            // Deliver parameters to account alerts...
            accountAlertDetails.Parameters=
            Jalvitor.Udb.Models.Alert.UpdateParameters(
                null,
                parameters
            )?.Select(dap => dap.ToAlertParameter())?.ToList();

            // Unlike UpdateAlert, no Id is set and the alert goes to InitializeUserAccountAlert.
            this.InitializeUserAccountAlert(
                accountAlertDetails?.ToAlert());
        }

        /// <summary>
        /// Validate the threshold text as the user types.
        /// </summary>
        public override sealed void ThresholdTextChanged(string newValue) {
            this.IsDaysValid(newValue);
        }

        public override sealed void OnAccountSelectionEnableSave() {
            this.EnableSaveButton();
        }

        public override sealed void NavigateToSMSActivationViewModel(bool saveButtonState) {
            base.NavigateToSMSActivationViewModel(saveButtonState);
        }

        #endregion

        #region private methods

        private async void DaysPaymentDueFocusedCommandAsync() {
            this.IsDaysValid(this.DaysBeforePaymentDue, true);
            // Task.FromResult wraps the assignment, so the await finishes at once; Save is enabled
            // exactly when CanModify is true.
            await Task.FromResult(this.SaveEnable=this.CanModify);
        }

        /// <summary>
        /// IsValidDays comes from the base flags: true when CanModify holds and ThresholdLimitMeet
        /// and IsSelectionChange are not both true. For example, CanModify true, ThresholdLimitMeet
        /// true, IsSelectionChange false gives true, and all three true gives false.
        /// </summary>
        public void IsDaysValid(string value, bool isFocused=false) {
            this.IsValidDays=this.CanModify
                && (!this.ThresholdLimitMeet
                    || !this.IsSelectionChange);
        }

        #endregion

    }

}
