using System.Collections.Generic;
using System.Globalization;
using ResourceManager = System.Resources.ResourceManager;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Mitek
{
    /// <summary>
    /// The enrollment's shape: one form per step, or the two-form enroll screen that returns to login.
    /// </summary>
    public enum Enrollment
    {
        OneFormStep,
        TwoFormSteps
    }

    /// <summary>
    /// The identity step's enrollment settings: the enrollment's shape and the marker that opens the
    /// scanner's credential-exchange segment in the front capture.
    /// </summary>
    public static class UseCaseEnrollmentConfig
    {
        public static Enrollment Enrollment { get; set; } = Enrollment.OneFormStep;

        public const string CredentialExchange = "\\u001E]";
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The identity step's counts.</summary>
    public static class IdentityConstants
    {
        /// <summary>The workflow advances and profile updates after the documents are sent.</summary>
        public const int ContinueWorkflowTotalSteps = 5;
    }

    /// <summary>The document types of an identity upload (the keys of the uploaded document list).</summary>
    public static class IDDocumentTypes
    {
        public const string Front = nameof(Front);
        public const string Back = nameof(Back);
        public const string Selfie = nameof(Selfie);
        public const string FrontVideo = nameof(FrontVideo);
    }

    /// <summary>The progress dialog's title colours.</summary>
    public static class Palette
    {
        public static Color RedColor => Color.Red;
        public static Color WhiteColor => Color.White;
    }

    /// <summary>The identity step's sub-pages (routes).</summary>
    public static class SubPages
    {
        public const string Registration_RetakeSuccess = nameof(Registration_RetakeSuccess);
    }

    /// <summary>The identity step's popups (routes).</summary>
    public static class PopUpPage
    {
        public const string VerifyUploadIDInfoPopUpPage = nameof(VerifyUploadIDInfoPopUpPage);
    }

    /// <summary>The home's tabs a deep link can name.</summary>
    public enum HomeTab
    {
        Home,
        Transfer
    }

    /// <summary>The login frame's tabs a deep link can open.</summary>
    public enum LoginHomeTab
    {
        Home,
        Transfer
    }

    /// <summary>A deep link handed to login: where to go after it, and the login tab to open.</summary>
    public sealed class MenuModel
    {
        public string RedirectTo { get; set; }
        public string LoginMemberTab { get; set; }
    }

    /// <summary>Whether the forms run the application's workflow or the plain form flow.</summary>
    public enum FormFlowType
    {
        WorkFlow,
        Form
    }

    /// <summary>The flow login is opened for.</summary>
    public enum FormLoginFlowType
    {
        Login,
        EnrollScreen
    }

    /// <summary>The forms' current flow.</summary>
    public static class GlobalFormManager
    {
        public static FormFlowType CurrentFlowType { get; set; } = FormFlowType.WorkFlow;
    }

    /// <summary>
    /// The identity step's texts, read by entry name from GlobalResources.resx.
    /// </summary>
    public static class GlobalResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.GlobalResources", typeof(GlobalResources).Assembly);

        public static string Update_Profile => ResourceManager.GetString(nameof(Update_Profile), resourceCulture);
        public static string Success => ResourceManager.GetString(nameof(Success), resourceCulture);
        public static string ApplicationReceivedAndVerified => ResourceManager.GetString(nameof(ApplicationReceivedAndVerified), resourceCulture);
        public static string Close => ResourceManager.GetString(nameof(Close), resourceCulture);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Pendo's visitor set-up (Pendo is not served): the visitor and its values are tracked as an
    /// analytics event.
    /// </summary>
    public static class PendoHelpers
    {
        public static void SetUpPendo(string appKey, string visitorId, string accountId, string platform, string date,
            string userName, string deviceId, string latitude, string longitude, string memberNumber)
        {
            _ = AppContainer.Instance.Resolve<IAnalyticService>().TrackEventAsync("Pendo", new Dictionary<string, string>
            {
                { nameof(visitorId), visitorId }, { nameof(accountId), accountId }, { nameof(platform), platform },
                { nameof(date), date }, { nameof(userName), userName }, { nameof(deviceId), deviceId },
                { nameof(latitude), latitude }, { nameof(longitude), longitude }, { nameof(memberNumber), memberNumber }
            });
        }
    }

    /// <summary>
    /// Shell navigation with values (the login frame's routes): with no shell, the route opens through
    /// the app's navigation service.
    /// </summary>
    public static class ShellNavigationExtensions
    {
        public static Task GoToAsync(this Shell shell, ShellNavigationState state, IDictionary<string, object> parameters)
        {
            if (shell != null)
                return shell.GoToAsync(state);
            return AppContainer.Instance.Resolve<INavigationService>().Push(state.Location.OriginalString.Trim('/'), parameters);
        }
    }
}
