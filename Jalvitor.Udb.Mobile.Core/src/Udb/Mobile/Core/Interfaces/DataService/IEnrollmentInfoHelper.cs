using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.EnrollVerifyExistingCustomer;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.DataService
{
    /// <summary>
    /// Contract for loading, creating, bundling and clearing account-opening applications. Optional
    /// parameter defaults here apply only to calls made through this interface; calls on the
    /// implementing class use that class's own defaults.
    /// </summary>
    public interface IEnrollmentInfoHelper
    {
        /// <summary>The recommended risk score the product's defaults keep; empty while none is kept.</summary>
        string GetRecommendedRiskScore => Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ProductProperties.DefaultProperties.RecommendedRiskScore ?? string.Empty;

        /// <summary>The marketing customer the lookup found: its e-mail, reached through marketing.</summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.Cache.UpSellCustomer> ConstructCustomerFromData(Jalvitor.Udb.Mobile.Core.Models.Cache.EnrollmentDataStore data)
            => System.Threading.Tasks.Task.FromResult(new Jalvitor.Udb.Mobile.Core.Models.Cache.UpSellCustomer { Channel = AppEnums.NavigationChannel.Marketing, EmailAddress = data?.MemberEmail });

        /// <summary>
        /// The id of the investor checking experience of the page: its path's last segment.
        /// </summary>
        string GetInvestorCheckingExperienceId(string pagePath) => pagePath?.TrimEnd('/').Split('/')[^1];

        /// <summary>
        /// Marks the application's enrollment documents completed at the completion address; false when the address
        /// is not one or the call is refused.
        /// </summary>
        async Task<bool> TrySetApEnrollmentDocCompleted(string pagePath, string completionUrl, Jalvitor.Udb.Models.UdbGuid applicationId)
        {
            if (!Uri.TryCreate(completionUrl, UriKind.Absolute, out var address))
                return false;
            using var client = new System.Net.Http.HttpClient();
            try
            {
                var body = Newtonsoft.Json.JsonConvert.SerializeObject(new { ApplicationId = applicationId.Value, PagePath = pagePath });
                var response = await client.PostAsync(address, new System.Net.Http.StringContent(body, System.Text.Encoding.UTF8, "application/json"));
                return response.IsSuccessStatusCode;
            }
            catch (System.Net.Http.HttpRequestException)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetCurrentApplicationAsync(Guid token, bool isNewRegisterUser = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetCurrentApplicationAsyncCD(Guid token, bool isNewRegisterUser = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> GetConfirmIdentity(Guid token, EnrollVerifyExistingCustomer enrollVerifyExistingCustomer);

        /// <summary>
        /// A null applicationInformation is the declared default, so implementations must handle
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetDocumentInfo(ApplicationInformation applicationInformation = null);

        /// <summary>
        /// Takes the same optional, null-by-default argument as GetDocumentInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetMPODocumentInfo(ApplicationInformation applicationInformation = null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetCDDocumentInfo();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetApplicationAsync(string productCode);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GoToNextEnrollmentPageAsync(Guid applicantId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetApplicantInfo(Guid applicationId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationInformation> GetCurrentApplicationData(string productCode);

        /// <summary>
        /// Takes a list of product codes together with a ProductType, unlike
        /// GetCurrentApplicationData, which takes a single code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationInformation> GetCDCurrentApplicationData(List<string> productCode, ProductType productType);

        /// <summary>
        /// With no argument, clearDataForNewApplication is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task ClearApplicationPropertiesandCache(bool clearDataForNewApplication = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationInformation> GetApplicationDetailsAsync(Guid applicationID);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task ClearEnrolCache();

        /// <summary>
        /// isExistingApplicationSelected defaults to false, so callers resuming an application must
        /// pass true explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetCDApplicationAsync(List<string> productCode, ProductType productType, bool isExistingApplicationSelected = false);

        /// <summary>
        /// bundleNames is one string, while productCode is a list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BundleCreateResponse> CreateBundle(List<string> productCode, string bundleNames);

        /// <summary>
        /// Both flags default to false, so a plain call is treated as neither a second application
        /// nor a special case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BundleApplication> CreateBundleApplication(Guid bundlePublicID, bool isSecondApplication = false, bool isSpecialCase = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> IsElectronicAgreementAccepted();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task GetCDProduDetails(List<string> productCode);

        /// <summary>
        /// Cancel an inflight bundle application
        /// </summary>
        /// <param name="bundlePublicID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task CancelBundleApplication(Guid bundlePublicID);

        /// <summary>
        /// Retrieve the application list for the current user
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ObservableCollection<AllApplicationsResponse>> GetApplicationList();

        /// <summary>
        /// Retrieve the applications from udb based on userid
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ObservableCollection<AllApplicationsResponse>> GetAllApplicationAsync(int userId);

		/// <summary>
		/// Mixed tab and space indentation here is only whitespace.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Task GoToDocRequestScreen(ProductType productType);
		
        /// <summary>
        /// The parameter name is spelled bunldeName; named-argument callers must use that spelling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AllApplicationsResponse> CheckInflightBundleApplication(string bunldeName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> GetLatestCTADateandTime(string ctaType);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> VerifyProductCodes(string productCode);
        
        /// <summary>
        /// The only synchronous member of this interface, so it returns a string directly rather
        /// than a Task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetProductCodefromLink(string link);

        // The enrollment kept locally while an application is filled in (EnrollmentBaseViewModel).
        ApplicationInformation ApplicationInformation { get; set; }
        Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationEnrollment ApplicationEnrollment { get; }
        Jalvitor.Udb.Mobile.Models.Enrollment.WorkflowInformation WorkFlow { get; set; }
        object PreviousProductInformation { get; set; }
        bool HasDesktopApplicationProceeded { get; set; }
        Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationType? ApplicationTypeMitek { get; set; }
        bool IsMitekExpired { get; set; }
        Task ResetLocalData();
        Task SetLocalDataFromApplication(AllApplicationsResponse application);
        Task<ApplicationInformation> GetApplicationInformation();
        void SetSelectedCountryState();
        void ClearLocalResidencyAddresses();
        Task DumpApplicationEnrollmentToConsole();
        Task<Jalvitor.Udb.Mobile.Models.Enrollment.LocalDataResult> GetDataLocal(string key);
        Task DeleteDataLocal(string key);
        void AddExceptionLog(Exception exception, string methodName, string errorMessage = null);

        /// <summary>
        /// The application's portfolio answers, goal limit, saved page (JSON), whether it came
        /// through the direct-to-consumer channel, and the standard product its code names.
        /// </summary>
        Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicantPortfolioAnswerResponse ApplicantPortfolioAnswerResponse { get; set; }
        Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.MpGoalLimit MpGoalLimit { get; set; }
        string PageDataJson { get; set; }
        bool IsD4c2c { get; set; }
        Jalvitor.Udb.Mobile.Utilities.Enumerations.SDTOptions GetWorkflow(string productCode)
            => Enum.TryParse("SDT_" + productCode, true, out Jalvitor.Udb.Mobile.Utilities.Enumerations.SDTOptions option) ? option : Jalvitor.Udb.Mobile.Utilities.Enumerations.SDTOptions.None;

        /// <summary>
        /// The account of the application in progress: its product and its owners.
        /// </summary>
        Jalvitor.Udb.Models.UserAccountModel GetEntireUserAccountModel();

        /// <summary>
        /// The signed-in member's number.
        /// </summary>
        Task<string> GetMemberNumber();

        /// <summary>What the sign-up knows of the device: whether the sign-in's code page was asked to remember it.</summary>
        Jalvitor.Udb.Mobile.Core.Models.EnrollmentInfo GetEnrollmentInfo()
            => new Jalvitor.Udb.Mobile.Core.Models.EnrollmentInfo { IsDeviceRemember = Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.ISessionManagerService>().GetRememberDevice() };
    }
}
