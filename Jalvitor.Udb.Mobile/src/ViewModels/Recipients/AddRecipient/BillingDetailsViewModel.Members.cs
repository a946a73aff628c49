global using PayeeStatus = Jalvitor.Udb.Models.Payees.PayeeTypeStatus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    /// <summary>
    /// The billing details' members its file calls and holds nowhere: the payee's name, the flow's
    /// switches (quick pay of a check biller, e-bills, the web site checker's web view: all off in the
    /// app), the services, the account's validation, and where the screen goes once the payee is added.
    /// </summary>
    public sealed partial class BillingDetailsViewModel
    {
        public InputValidatableObservableModel<string> Name { get; set; }
        public bool IsQuickPay { get; set; }
        public bool IsEBill { get; set; }
        public bool IsNavigationFromRoutingAndAccountPage { get; set; }
        public bool CounterfeitCheckEnabled { get; set; }
        public bool IsWebSiteCheckerEnvironment { get; set; }
        public Dictionary<string, string> NavigationParams { get; set; } = new Dictionary<string, string>();

        private RecipientsService PayeesService => Service;
        private object TokenService => null;
        private BillerInfoViewModel BillerInfoViewModel { get; } = new BillerInfoViewModel();
        private PayeeDetailsViewModel PayeeDetailsViewModel { get; } = new PayeeDetailsViewModel();
        private string DuplicatedBillerAccount => TextResources.ResourceManager.GetString(nameof(DuplicatedBillerAccount), TextResources.Culture);

        private ValidateBillerAccountNumberRequest CreateValidateBillerAccountNumberRequest()
            => new ValidateBillerAccountNumberRequest { Id = Biller.BillerId, Name = Biller.Name, AccountNumber = AccountNumber.RealValue };

        private async Task<Tuple<List<Payee>, ExceptionResponse>> GetPayments() => Tuple.Create(await TryGetRecipients(), (ExceptionResponse)null);

        /// <summary>
        /// Next: an account number is required; the account is validated with the biller, and a refused
        /// one is shown in the banner and adds nothing; an accepted one adds the payee.
        /// </summary>
        private async Task HandleValidation()
        {
            ApiErrorMessage = string.Empty;
            if (string.IsNullOrWhiteSpace(AccountNumber.RealValue))
            {
                AccountNumber.IsValid = false;
                AccountNumber.ErrorValue = TextResources.BillingDetailsAccountNumberErrorMessage;
                return;
            }

            Loading = true;
            var (validation, error) = await GetValidation();
            if (error != null || validation?.SelectionInformation?.Details != 102)
            {
                Loading = false;
                ApiErrorMessage = error?.ExceptionMessage ?? validation?.Message ?? TextResources.BillingDetailsApiErrorMessage;
                return;
            }

            await AddPayee(Biller);
        }

        private void DisplayExceptionErrorTray(ExceptionResponse error) => _ = _popupService.ShowTryCatchPopup(error);

        /// <summary>A refused payee is told in the banner and the screen stays.</summary>
        private Task HandleAddPayeeResponseErrorCode(AddPayeeResponse response, string billerName, string origin)
        {
            Loading = false;
            ApiErrorMessage = TextResources.BillingDetailsApiErrorMessage ?? billerName;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The payee added: back to the payees, which are read again and list it, and on them its
        /// confirmation (Routes.AddRecipientsCN, as the payee edit's), whose buttons close it onto the payees.
        /// </summary>
        private Task NavigateToRecipientAdded(string origin, AddPayeeResponse response, Biller biller) => Device.InvokeOnMainThreadAsync(async () =>
        {
            Loading = false;
            var list = Navigation.NavigationStack.LastOrDefault(page => page is Pages.Recipients.RecipientsPage);
            while (list != null && Navigation.NavigationStack.Count > 1 && Navigation.NavigationStack.Last() != list)
                await Navigation.PopAsync();
            (list?.BindingContext as RecipientsViewModel)?.RefreshCardCommand?.Execute(null);
            await _navigationService.NavigateToWithNavBar(Utilities.Constants.Routes.AddRecipientsCN, new Dictionary<string, object> { { Utilities.Constants.Routes.Payee, response.Payee } });
        });
    }
}
