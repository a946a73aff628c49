using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    /// <summary>
    /// The names the applications screens compare and hand on: statuses the back end gives an
    /// application in the list, the workflows a row opens in, the query keys and the routes of the
    /// screens a row opens. Each is valued by its name, as the other constants classes are.
    /// </summary>
    public static class LOADING_TEXT
    {
        public const string GETTING_APPLICATIONS = nameof(GETTING_APPLICATIONS);
    }

    public static class FEATURE_FLAGS
    {
        public const string FUNDING_SOURCE_FROM_UDB = nameof(FUNDING_SOURCE_FROM_UDB);
        public const string ABOUT_ME_ADD_SHUFFLE = nameof(ABOUT_ME_ADD_SHUFFLE);
    }

    public static class APPLICATION_CONSTANTS
    {
        public const string STATUS_SUBMITTED = "Submitted";
        public const string BANKING_PRODUCT_ENROLLMENT = nameof(BANKING_PRODUCT_ENROLLMENT);
        public const string ACCOUNT_OPENING = nameof(ACCOUNT_OPENING);
    }

    public static class APPLICATION_ERROR_CONSTANTS
    {
        public const string RENEWAL_REQUIRED = "Renewal Required";
        public const string SSN_ERROR = "SSN Error";
        public const string REJECTED = "Rejected";
    }

    public static class APPLICATION_STATUS_CONSTANTS
    {
        public const string STATUS_REJECTED = nameof(STATUS_REJECTED);
        public const string STATUS_UNABLE_TO_OPEN_ACCOUNT = nameof(STATUS_UNABLE_TO_OPEN_ACCOUNT);
        public const string STATUS_IN_PROGRESS = nameof(STATUS_IN_PROGRESS);
    }

    public static class WORKFLOW_CONSTANTS
    {
        public const string RenewalSequence = nameof(RenewalSequence);
        public const string DuplicateSsnFlow = nameof(DuplicateSsnFlow);
    }

    public static class PARAMETER_ACCOUNT_APPLICATION_CONSTANTS
    {
        public const string SELECTED_WORKFLOW = nameof(SELECTED_WORKFLOW);
        public const string APPLICATION_STATUS = nameof(APPLICATION_STATUS);
    }

    public static class TOAST_ERROR_CONSTANTS
    {
        public const string TOAST_APP_STILL_RENEWING = nameof(TOAST_APP_STILL_RENEWING);
        public const string TOAST_APP_RENEWAL_ERROR = nameof(TOAST_APP_RENEWAL_ERROR);
    }

    /// <summary>The step of a chat's transaction (its module: MODULE_CONSTANTS).</summary>
    public static class PARAMETER_TRANSACTION_STATE_CONSTANTS
    {
        public const string START = nameof(START);
    }

    public static class ToastConstants
    {
        public const string TOAST_INFO = nameof(TOAST_INFO);
    }

    /// <summary>
    /// The routes of the screens an application's row opens: each the page's name.
    /// </summary>
    public static class PagePaths
    {
        public const string YOUR_APPLICATION_ERROR_PAGE_PATH = "YourApplicationErrorPage";
        public const string APPLICATION_CONFIRMATION_PAGE_PATH = "ApplicationConfirmationPage";
        public const string YOUR_APPLICATION_DETAIL_PAGE_PATH = "YourApplicationDetailPage";
    }

    /// <summary>
    /// What the session keeps between the enrollment screens: the products offered by the last flow.
    /// </summary>
    public static partial class SessionManager
    {
        public static List<string> OfferedProductIds { get; set; }

        /// <summary>The session's token.</summary>
        public static string AccessToken => Core.Models.Authentication.UserManager.Shared.DefaultEntity.Token.BearerToken;
    }

    /// <summary>
    /// A toast handed to the next screen in its query: its title and message.
    /// </summary>
    public sealed class ToastInfo
    {
        public string Title { get; set; }
        public string Message { get; set; }
    }

    public static class ToastInfoExtensions
    {
        /// <summary>The toast as the text a query carries.</summary>
        public static string CreateToast(this IToastService toastService, string title, string message)
            => JsonConvert.SerializeObject(new ToastInfo { Title = title, Message = message });

        public static System.Threading.Tasks.Task ShowErrorToast(this IToastService toastService, ToastInfo toast)
            => toastService.ShowErrorToast(toast?.Message);
    }
}
