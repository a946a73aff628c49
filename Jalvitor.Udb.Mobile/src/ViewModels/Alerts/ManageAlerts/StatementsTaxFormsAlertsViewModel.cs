/*
 * Sets up statement and tax form alerts, which have no threshold. Initialize marks the threshold
 * valid before the base initializes. UpdateAlert copies the loaded alert's id, type, account,
 * entity id, state and contact into a new details model for UpdateUserAccountAlert, and AddAlert
 * sends a blank model to InitializeUserAccountAlert. Title, SubTitle, CurrentType and
 * CurrentActionType are plain auto-properties with no logic.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts {
    public sealed class StatementsTaxFormsAlertsViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.Base.ManageAlertsBaseViewModel {
        public StatementsTaxFormsAlertsViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }


        public string Title { get; set; }

        public string SubTitle { get; set; }

        public Jalvitor.Udb.Models.Alerts.Enums.UdbAlertType CurrentType { get; set; }

        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts.StatementTaxFormAddUpdate
            CurrentActionType { get; set; }


        #region override methods

        public override sealed void Initialize() {
            // A statement alert has no threshold, so its save is not refused for one.
            this.IsValidThreshold=true;
            // The flag is set before base.Initialize runs, so the base step already sees it as
            // true.
            base.Initialize();
        }

        public override sealed void OnInitialize(params object[] args) {
            base.OnInitialize();
        }

        /// <summary>
        /// base.UpdateAlert runs first, so the copy below reads Alert as it stands after it; every
        /// copied field is null when no alert is loaded.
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
            // reaches InitializeUserAccountAlert.
            this.InitializeUserAccountAlert(
                accountAlertDetails?.ToAlert());
        }

        public override sealed void NavigateToSMSActivationViewModel(bool saveButtonState) {
            base.NavigateToSMSActivationViewModel(saveButtonState);
        }

        public override sealed void OnAppearing() {
            base.OnAppearing();
        }

        #endregion
    }
}
