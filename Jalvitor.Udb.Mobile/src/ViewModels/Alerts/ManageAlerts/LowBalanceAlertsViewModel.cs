/*
 * Sets up the low balance alert, whose one parameter is the minimum balance text. OnInitialize
 * loads that value from the loaded alert and validates it, and each threshold text change runs the
 * check again. The result is stored, through IsValidBalance, in the base class's IsValidThreshold.
 * UpdateAlert and AddAlert put the value in a one-entry parameter map and pass the built alert to
 * the base class; only UpdateAlert also carries the loaded alert's id.
 */
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts {
    public sealed class LowBalanceAlertsViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.Base.ManageAlertsBaseViewModel {
        public LowBalanceAlertsViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }


        public string MinimumBalance { set; private get; }

        /// <summary>
        /// Reads and writes the base IsValidThreshold, so this page's validation result is the base
        /// class's threshold flag.
        /// </summary>
        public bool IsValidBalance { set => IsValidThreshold = value; private get => IsValidThreshold; }

        #region override methods

        public override sealed void Initialize() {
            // Cleared so that, when the loaded alert has no minimum balance, OnInitialize leaves
            // it null instead of keeping an earlier value.
            this.MinimumBalance=null;
            base.Initialize();
        }

        public override sealed void OnInitialize(params object[] args) {
            // Unlike the payment due page, entries are not null-checked before IsMatching; a
            // missing alert or parameter list still gives null.
            var minBalance=
                this.Alert?.Parameters?.FirstOrDefault(
                    p => p.IsMatching(
                        Core.Utilities.Enumerations.Alerts.LowBalanceParameters.MinimumBalance
                    )
                )?.Value;

            // There is no default here: without a value, MinimumBalance keeps what it already
            // holds.
            if(minBalance.HasValue()) {
                this.MinimumBalance=minBalance;
            }

            this.IsMinimumBalanceValid(
                this.MinimumBalance
            );
            base.OnInitialize(args);
        }

        public override sealed void UpdateAlert() {
            base.UpdateAlert();
            // The stored text is sent as it stands; the single MinimumBalance entry becomes the
            // alert parameters, and Parameters stays null if UpdateParameters returns null.
            var minBalance=this.MinimumBalance;
            var accountAlertDetails=new Jalvitor.Udb.Models.Alerts.AccountAlertDetailsModel();
            var parameters=
                new Dictionary<Udb.Mobile.Core.Utilities.Enumerations.Alerts.LowBalanceParameters,
                string>();

            parameters[Core.Utilities.Enumerations.Alerts.LowBalanceParameters.MinimumBalance]=minBalance;
            // Deliver parameters to account alerts...
            accountAlertDetails.Parameters=
            Jalvitor.Udb.Models.Alert.UpdateParameters(
                null,
                parameters
            )?.Select(dap => dap.ToAlertParameter())?.ToList();

            accountAlertDetails.Id=this.Alert?.Id;

            this.UpdateUserAccountAlert(
                accountAlertDetails?.ToAlert()
            );
        }

        public override sealed void AddAlert() {
            base.AddAlert();
            var minBalance=this.MinimumBalance;
            var accountAlertDetails=new Jalvitor.Udb.Models.Alerts.AccountAlertDetailsModel();
            var parameters=
                new Dictionary<Udb.Mobile.Core.Utilities.Enumerations.Alerts.LowBalanceParameters,
                string>();

            parameters
                [Core.Utilities.Enumerations.Alerts.LowBalanceParameters.MinimumBalance]
                =minBalance;

            // Deliver parameters to account alerts...
            accountAlertDetails.Parameters=
            Jalvitor.Udb.Models.Alert.UpdateParameters(
                null,
                parameters
            )?.Select(dap => dap.ToAlertParameter())?.ToList();

            this.InitializeUserAccountAlert(
                accountAlertDetails?.ToAlert());
        }

        /// <summary>
        /// Validate the threshold text as the user types.
        /// </summary>
        public override sealed void ThresholdTextChanged(string newValue) {
            // The check reads the stored MinimumBalance; newValue is not passed to it.
            this.IsMinimumBalanceValid(
                this.MinimumBalance
            );
        }

        public override sealed void OnAccountSelectionEnableSave() {
            this.EnableSaveButton();
        }

        public override sealed void NavigateToSMSActivationViewModel(bool saveButtonState) {
            base.NavigateToSMSActivationViewModel(saveButtonState);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Valid only when CanModify is true, IsEntryValueNotValid rejects nothing, and
        /// MinimumBalanceChanged is true. For example, CanModify true, a valid entry and
        /// MinimumBalanceChanged false give false; with CanModify false the result is false
        /// whatever the entry.
        /// </summary>
        public void IsMinimumBalanceValid(string value) {
            var isValidEntryValue=false;
            if(this.CanModify) {
                var isMinimumBalanceLimitNotMeet=this.MinimumBalanceChanged;
                var isEntryValueNotValid=this.IsEntryValueNotValid(value);

                if(isEntryValueNotValid) {
                    isValidEntryValue=false;
                }
                else if(isMinimumBalanceLimitNotMeet)
                {
                    isValidEntryValue=true;
                }
                else {
                    isValidEntryValue=false;
                }
            }

            this.IsValidBalance=isValidEntryValue;
        }

        #endregion
    }
}
