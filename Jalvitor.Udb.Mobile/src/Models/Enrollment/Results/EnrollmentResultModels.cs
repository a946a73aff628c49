using System;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// The application the app keeps after the results (the "continue setup" entry of your
    /// applications): its title, icon and colour, products, account, application id, clearing and
    /// existing-account flags, the issues it had, the answer it came with and where it was applied.
    /// </summary>
    public sealed class ApplicationInfo
    {
        /// <summary>Where the application was made.</summary>
        public enum ApplyContext
        {
            App,
            Browser_Url
        }

        public string Title { get; set; }
        public string IconSource { get; set; }
        public Color ApplicationIconColor { get; set; }
        public ProductOrder[] ProductOrder { get; set; }
        public string ProductName { get; set; }
        /// <summary>The product's type code.</summary>
        public string ProductType { get; set; }
        public bool IsBundleApplication { get; set; }
        public string AccountNumber { get; set; }
        public string ApplicationID { get; set; }
        public object JalvitorClearingAccountInfo { get; set; }
        public bool Clearing { get; set; }
        public bool UseExisting { get; set; }
        public bool HadOFACIssues { get; set; }
        public bool ChexSystem { get; set; }
        /// <summary>The application's answer as JSON.</summary>
        public string ApplicationInfoResponse { get; set; }
        public ApplicantPerson applicantInfo { get; set; }
        public ApplyContext Context { get; set; }
    }

    /// <summary>The decline kept for the decline screens: its reason, the applicant and the account.</summary>
    public sealed class DeclineReason
    {
        public string DeclineValue { get; set; }
        public bool IsPrimaryApplicant { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AccountNumber { get; set; }
        public string AccountId { get; set; }
    }

    /// <summary>The managed portfolio application's status kept for its end screen.</summary>
    public sealed class MPStatusDetail
    {
        public string ApplicationStatus { get; set; }
        public string ApplicationStatusTitle { get; set; }
        public string Detail { get; set; }
    }

    /// <summary>
    /// The managed portfolio enrollment's session: its application, confirmation code and the state
    /// its process ended in.
    /// </summary>
    public sealed class MPSessionModel
    {
        /// <summary>The stored entry the confirmation code is read from.</summary>
        public const string GetConfirmationCodeParams = "ConfirmationCode";
        /// <summary>The status of a session whose self-directed part ended.</summary>
        public const string EndSDTStatus = "EndSDT";

        public string ApplicationId { get; set; }
        public string ConfirmationCode { get; set; }
        public string Status { get; set; }
        public bool ProcessCompleted { get; set; }

        public static implicit operator string(MPSessionModel session) => session?.ConfirmationCode;
    }

    /// <summary>The managed portfolio screens' navigation values: where from, the application and the cache it reads.</summary>
    public sealed class MPNavigationParams
    {
        public MPNavigationParams(object source, string productCode, string applicationId, object applicantId, object cacheParams,
            string accountNumber, string routingNumber, bool isJoint, string isBundle, object session, bool isCrossSell, bool isEdit)
        {
            Source = source;
            ProductCode = productCode;
            ApplicationId = applicationId;
            ApplicantId = applicantId;
            CacheParams = cacheParams;
            AccountNumber = accountNumber;
            RoutingNumber = routingNumber;
            IsJoint = isJoint;
            IsBundle = isBundle;
            Session = session;
            IsCrossSell = isCrossSell;
            IsEdit = isEdit;
        }

        public object Source { get; }
        public string ProductCode { get; }
        public string ApplicationId { get; }
        public object ApplicantId { get; }
        public object CacheParams { get; }
        public string AccountNumber { get; }
        public string RoutingNumber { get; }
        public bool IsJoint { get; }
        public string IsBundle { get; }
        public object Session { get; }
        public bool IsCrossSell { get; }
        public bool IsEdit { get; }
    }

    /// <summary>The routing number kept for the account opened (the bank's, or the account's own).</summary>
    public sealed class RoutingNumberInformation
    {
        public string RoutingNumber { get; set; }

        public static implicit operator string(RoutingNumberInformation information) => information?.RoutingNumber;
    }

    /// <summary>The bundling entities a routing account is processed from: the application and its products.</summary>
    public class BundlingEntitiesModel
    {
        public Guid? ApplicationPublicId { get; set; }
        public System.Collections.Generic.IEnumerable<string> ProductCode { get; set; }
        public string ApplicationTypeName { get; set; }
    }

    /// <summary>The account kept in the preferences (its DTO) after an account's routing step.</summary>
    public sealed class CurrentAccount : BundlingEntitiesModel
    {
        public string AccountNumber { get; set; }
        public string RoutingNumber { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>The router an application was opened through (none set: the enrollment's own).</summary>
    public enum ApplicationRouter
    {
        None,
        MyPortfolio
    }
}
