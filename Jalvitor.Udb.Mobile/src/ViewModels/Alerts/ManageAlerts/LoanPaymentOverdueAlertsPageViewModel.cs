/*
 * Sets up the loan payment overdue alert, which carries no parameters of its own. UpdateAlert
 * copies the loaded alert's id, type, account, entity id, state and contact into a fresh details
 * model and passes the converted alert to UpdateUserAccountAlert. AddAlert passes a blank details
 * model to InitializeUserAccountAlert. Every other override calls into the base class.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts {
    public sealed class LoanPaymentOverdueAlertsPageViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.Base.ManageAlertsBaseViewModel {
        public LoanPaymentOverdueAlertsPageViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }


        #region override methods

        public override sealed void OnInitialize(params object[] args) {
            base.OnInitialize();
        }

        /// <summary>
        /// base.UpdateAlert runs before the model is built, so the copy below reads Alert as it
        /// stands after the base step.
        /// </summary>
        public override sealed void UpdateAlert() {
            base.UpdateAlert();
            var accountAlertDetails=new Jalvitor.Udb.Models.Alerts.AccountAlertDetailsModel();

            // Update account alerts..
            accountAlertDetails.Id=
                this.Alert?.Id;

            accountAlertDetails.Type=
                this.Alert?.Type;

            accountAlertDetails.Account=
                this.Alert?.Account;

            accountAlertDetails.EntityId=
                this.Alert?.EntityId;

            // Update customer alert state to user selection...
            accountAlertDetails.State=
                this.Alert?.State;

            // Update customer alert contact to user selection...
            accountAlertDetails.Contact=
                this.Alert?.Contact;

            this.UpdateUserAccountAlert(
                accountAlertDetails?.ToAlert()
            );
        }

        public override sealed void AddAlert() {
            base.AddAlert();
            var accountAlertDetails=new Jalvitor.Udb.Models.Alerts.AccountAlertDetailsModel();

            // No field is set on the model here, so only what ToAlert makes from a blank model
            // reaches the base.
            this.InitializeUserAccountAlert(
                accountAlertDetails?.ToAlert());
        }

        public override sealed void OnAccountSelectionEnableSave() {
            this.EnableSaveButton();
        }

        public override sealed void NavigateToSMSActivationViewModel(bool saveButtonState) {
            base.NavigateToSMSActivationViewModel(saveButtonState);
        }

        #endregion
    }
}
