using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Models.DeliveryMethod;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    /// <summary>
    /// The members the delivery preferences page's text switch reads: whether the customer's phone
    /// takes texts, the services of its activation and the row it is for.
    /// </summary>
    public sealed partial class EditDeliveryPreferencesViewModel
    {
        public bool PhoneAlreadyActivated => _deliveryMethodResponse?.DeliveryMethods?
            .Any(d => d.MethodName == Jalvitor.Udb.Models.Alerts.Enums.ContactMethodType.SMS.ToString() && !string.IsNullOrEmpty(d.Target)) == true;

        public INavigationService NavigationService => _navigationService;

        public AlertsNotificationTypesModel PageParam { get; set; }

        public IDialogService DialogService => SL.Get<IDialogService>();

        public IUdbDeliveryMethodService AccountActivationClient => SL.Get<IUdbDeliveryMethodService>();

        public IAlertsEditDeliveryPreferencesApiHandler AlertsNotificationsRestService => _alertsPreferencesApiHandler;

        public string AccountUserPhoneId => LocalStorageKey.MobilePhoneId;

        public bool EnableButton { get; set; }
    }

    /// <summary>
    /// The ways a one-time code reaches the customer.
    /// </summary>
    public enum OTPMethodType
    {
        SMS,
        Email
    }

    /// <summary>
    /// Activates a phone for texts: asks the delivery service to send the phone a code; when the
    /// service answers that the phone is verified the first action runs, else the second (the
    /// screen where the code is typed).
    /// </summary>
    public static class OTPPhoneActivationHelper
    {
        public static async void DoActivation(IDialogService dialogService, IUdbDeliveryMethodService accountActivationClient,
            IAlertsEditDeliveryPreferencesApiHandler alertsNotificationsRestService, OTPMethodType otpMethodType, string phoneId,
            AlertsNotificationTypesModel pageParam, Action<OTPMethodType> onActivated, Action<OTPMethodType> onCodeSent)
        {
            var response = await alertsNotificationsRestService.GetVerificationCodeAsync(new MultifactorRequest
            {
                AuthenticationMethod = Jalvitor.Udb.Models.DeliveryMethod.Enums.DeliveryMethod.SMS,
                UserId = phoneId
            });

            if (response?.Ok == true)
                onActivated(otpMethodType);
            else
                onCodeSent(otpMethodType);
        }
    }
}
