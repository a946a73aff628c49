using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    /// <summary>
    /// Where the recipient screens lead, through the app's navigation service.
    /// </summary>
    public sealed class RecipientsNavigationService
    {
        private readonly INavigationService _navigationService;

        public RecipientsNavigationService(INavigationService navigationService) => _navigationService = navigationService;

        /// <summary>
        /// Opens the payee on its own screen.
        /// </summary>
        public Task NavigateToRecipient(Payee payee)
        {
            var page = new RecipientDetailsPage();
            _navigationService.BindViewModel(page);
            (page.BindingContext as RecipientDetailsViewModel)?.LoadPayee(payee);
            return _navigationService.PushAsync(page);
        }

        /// <summary>
        /// Opens the payee's payments, newest first.
        /// </summary>
        public Task NavigateToPaymentHistory(Payee payee)
        {
            return _navigationService.NavigateToAsync(nameof(PaymentHistoryPage), new Dictionary<string, string> { ["type"] = payee.DisplayName, ["id"] = payee.PayeeId.ToString() });
        }

        /// <summary>
        /// Opens the payee's edit screen.
        /// </summary>
        public Task NavigateToEditRecipient(Payee payee)
        {
            return _navigationService.NavigateToAsync<EditRecipientViewModel>(new Dictionary<string, object> { ["Payee"] = payee });
        }

        /// <summary>
        /// Opens the payment's details.
        /// </summary>
        public Task NavigateToPaymentDetail(PaymentHistory payment)
        {
            RecipientPayments.Keep(payment);
            return _navigationService.NavigateToAsync(nameof(PaymentDetailPage), new Dictionary<string, string> { ["payment"] = payment.PaymentId.ToString() });
        }

        /// <summary>
        /// Opens the payee's e-bills once they are set up, else starts their set-up.
        /// </summary>
        public Task NavigateToEBills(Payee payee)
        {
            if (!payee.EBillsInfo.IsSucceeded)
                return new SetUpEBills.SetUpEBillBaseViewModel(_navigationService, null).SetUpAsync(payee);
            var model = new Models.Recipients.SetUpEBillModel { Payee = payee, VendorId = payee.PayeeId.ToString(), EBillingStatus = payee.EBillsStatus };
            return DependencyInjection.ViewModelLocator.Resolve<IFullScreenModalService>().PushAsync(nameof(ManageEBillsDetailsPage), Models.Recipients.SetupModelHelpers.ToQuery(model));
        }

        public Task NavigateToRecipientsManage(bool isModal) => throw new NotSupportedException("the screen to manage recipients does not compile yet");

        /// <summary>
        /// Opens the pay screen of the payee the navigation model carries.
        /// </summary>
        public async Task NavigateToPayUsingExistingRecipientAsync(NavigationModel navigation)
        {
            var page = new PayUsingExistingRecipientPage();
            _navigationService.BindViewModel(page);
            if (page.BindingContext is PayUsingExistingRecipientViewModel viewModel)
                await viewModel.InitializeAsync(navigation);
            await _navigationService.PushAsync(page);
        }
    }

    /// <summary>
    /// The pages the recipient screens open by key: the app's routes.
    /// </summary>
    public static class PageKeys
    {
        public const string HomePage = "//Home";
        /// <summary>The confirmation of a payee's update (no page is registered under it).</summary>
        public const string UpdatePayeeConfirmationPage = nameof(UpdatePayeeConfirmationPage);
    }
}
