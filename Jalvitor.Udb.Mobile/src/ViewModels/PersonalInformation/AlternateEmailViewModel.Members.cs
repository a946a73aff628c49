using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// The members the alternate e-mail screen calls on its own frame: its busy state and first
    /// load, the page it shows, its alerts and the way back.
    /// </summary>
    public sealed partial class AlternateEmailViewModel
    {
        public bool InitialLoad { get; set; }

        private void BusyStatus(bool isBusy) => IsBusy = isBusy;

        private Page CurrentPage => Shell.Current?.CurrentPage ?? Application.Current?.MainPage;

        private static ProfilePopupService PopupService { get; } = new ProfilePopupService();

        private Task PopToRootAsync(bool animated) => AppContainer.Instance.Resolve<INavigationService>().PopToRootAsync(animated);
    }

    /// <summary>
    /// The profile's constants as the edit screens name them: the e-mail type codes and the kind of
    /// change a request makes.
    /// </summary>
    public static class EndPointContants
    {
        public const string EMAIL_TYPE_PRIMARY = AppConstants.PrimaryEmailTypeCode;
        public const string EMAIL_TYPE_ALTERNATE = AppConstants.AlternateEmailTypeCode;
        public const string PROFILE_CUSTOMER_REQUEST_UPDATE_ADDRESS_TYPE = "Update";
        public const string PROFILE_CUSTOMER_REQUEST_REMOVE_ADDRESS_TYPE = "Remove";
        public const string PROFILE_CUSTOMER_REQUEST_APPLY_CHANGES_TYPE = "ApplyChanges";
        public const string PROFILE_CUSTOMER_PRIMARY_ADDRESS_TYPE = "Primary";
        public const string PROFILE_CUSTOMER_MAILING_ADDRESS_TYPE = "Mailing";
    }

    /// <summary>
    /// The customer's details the personal information screen loaded (the profile handler's), and
    /// their e-mails written back after a change.
    /// </summary>
    public static class ProfileHelper
    {
        public static CustomerDetailsResponse GetCustomerProfile() => AppContainer.Instance.Resolve<IPersonalInfoApiHandler>().CustomerDetails;

        public static void SetCustomerProfile(CustomerDetailsResponse customerProfile)
        {
            customerProfile.EmailAddress1 = new CustomerEmailAddress { EmailAddress = customerProfile.CustomerActiveEmails[EndPointContants.EMAIL_TYPE_PRIMARY].Email };
            customerProfile.EmailAddress2 = new CustomerEmailAddress { EmailAddress = customerProfile.CustomerActiveEmails[EndPointContants.EMAIL_TYPE_ALTERNATE].Email };
        }
    }

    /// <summary>
    /// The edit screens' service calls, through the profile handler.
    /// </summary>
    public sealed partial class DataService
    {
        public static DataService Instance { get; } = new DataService();

        /// <summary>
        /// Sends the e-mail the request carries (the alternate one when given, else the primary)
        /// with its type code; the answer lists the e-mail changed, or tells the error.
        /// </summary>
        public async Task<ResponseMessageOfListOfCustomerEmail> CustomerEmailsAsync(CustomerEmailsRequest request)
        {
            var isAlternate = request.AlternateEmail != null;
            request.EmailAddress = isAlternate ? request.AlternateEmail : request.PrimaryEmail;
            request.EmailTypeCode = isAlternate ? EndPointContants.EMAIL_TYPE_ALTERNATE : EndPointContants.EMAIL_TYPE_PRIMARY;
            try
            {
                var response = await AppContainer.Instance.Resolve<IPersonalInfoApiHandler>().UpdateEmail(request);
                if (response == null)
                    return new ResponseMessageOfListOfCustomerEmail { ResponseResult = new ProfileResponseResult { IsError = true, Message = "The e-mail was not changed" } };
                return new ResponseMessageOfListOfCustomerEmail
                {
                    ResponseResult = new ProfileResponseResult(),
                    ResultObject = new List<CustomerEmail> { new CustomerEmail { EmailAddress = request.EmailAddress, EmailType = request.EmailTypeCode, IsPrimary = !isAlternate } }
                };
            }
            catch (Exception exception)
            {
                return new ResponseMessageOfListOfCustomerEmail { ResponseResult = new ProfileResponseResult { IsError = true, Message = exception.Message } };
            }
        }
    }

    public sealed partial class DataService
    {
        /// <summary>
        /// The states an address may be in (the app's list).
        /// </summary>
        public Task<ResponseMessageOfListOfState> CustomerStates()
            => Task.FromResult(new ResponseMessageOfListOfState { ResponseResult = new ProfileResponseResult(), ResultObject = Core.Utilities.Utility.GetStates() });
    }

    public sealed class ResponseMessageOfListOfCustomerEmail
    {
        public ProfileResponseResult ResponseResult { get; set; }
        public List<CustomerEmail> ResultObject { get; set; }
    }

    public sealed class ProfileResponseResult
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// A titled alert of the edit screens, through the app's dialog service.
    /// </summary>
    public sealed class ProfilePopupService
    {
        public Task DisplayAlertAsync(string title, string message)
            => AppContainer.Instance.Resolve<IDialogService>().DisplayAlertAsync(message: message, title: title);
    }

    public static class ToastHelpers
    {
        /// <summary>
        /// A toast here is done once handed over (the toolkit's <c>ShowToastAsync</c>): none stays to dismiss.
        /// </summary>
        public static void DismissToastNotification()
        {
        }
    }

    public static class WorkingPageExtensions
    {
        /// <summary>
        /// Puts the working page beneath the page in its navigation stack, so that the page's
        /// screen is left for it.
        /// </summary>
        public static void SetWorkingPage(this Page page, Page workingPage)
        {
            var stack = page.Navigation.NavigationStack;
            if (stack.Count > 1 && stack.Contains(page))
                page.Navigation.InsertPageBefore(workingPage, page);
        }
    }
}
