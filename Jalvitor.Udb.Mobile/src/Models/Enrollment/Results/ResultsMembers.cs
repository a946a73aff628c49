using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared
{
    /// <summary>A row of the results' products: its name, its figures and texts, its link and its status.</summary>
    public sealed partial class ProductsModel
    {
        public string Name { get; set; }
        public string PrimaryInfo { get; set; }
        public string PrimaryText { get; set; }
        public string SecondaryInfo { get; set; }
        public string SecondaryInfoA { get; set; }
        public string SecondaryInfoB { get; set; }
        public string SecondaryText { get; set; }
        public string Text { get; set; }
        public Xamarin.Forms.Binding LinkLabel { get; set; }
        public ApplicationStatusEnum Status { get; set; }
    }

    /// <summary>The results' readings of texts and values that no model holds.</summary>
    public static class ResultsValueExtensions
    {
        extension(string documentType)
        {
            /// <summary>The number of the document type the text names (0 when it names none).</summary>
            public int Value => ApplicantDocumentTypeNumber(documentType);
        }

        static int ApplicantDocumentTypeNumber(string name)
        {
            for (var value = 1; value < 100; value++)
            {
                var type = (ApplicantDocumentType)value;
                if (type.Name == null)
                    return 0;
                if (string.Equals(type.Name, name, StringComparison.OrdinalIgnoreCase))
                    return value;
            }
            return 0;
        }

        /// <summary>The decision status the text names.</summary>
        public static DecisionStatusEnum GetStatus(this string status) => status.ToDecisionStatusEnum();

        public static DateTime ToDateTime(this DateTime? date) => date ?? DateTime.MinValue;

        /// <summary>
        /// The accounts as selector cards (each its number under the name given, the one of the id
        /// given selected), and their numbers.
        /// </summary>
        public static (System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem>, List<string>) ToObservableCollectionWithAccountNumbers(
            this IEnumerable<Jalvitor.Udb.Models.Enrollment.Account.Account> accounts, string name, string selectedId)
        {
            var list = (accounts ?? Enumerable.Empty<Jalvitor.Udb.Models.Enrollment.Account.Account>()).ToList();
            var cards = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem>(
                list.Select(account => new Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem
                {
                    Name = name,
                    Title = account.Number,
                    ObjectReference = account,
                    IsSelected = account.ID == selectedId
                }));
            return (cards, list.Select(account => account.Number).ToList());
        }

        /// <summary>The date as the accounts' search takes it (MM/dd/yyyy).</summary>
        public static string ToLocalizedFormat(this DateTime date) => date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

        /// <summary>The product's full name (its description).</summary>
        public static string GetFullName(this ProductType product) => product.GetDescription();

        /// <summary>The text with its HTML paragraph tags taken out.</summary>
        public static string ToReplaceParagraphHTMLTags(this string text)
            => System.Text.RegularExpressions.Regex.Replace(text ?? string.Empty, "</?p[^>]*>", string.Empty);

        /// <summary>Pending on its funding deposit: true; else none.</summary>
        public static bool? IsInDepositPendingStatus(this Jalvitor.Udb.Models.Enrollment.Account.Product product)
            => product?.Decision.HasCondition("DEPOSIT") == true && Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.ResultsExtensions.IsPending(product.Decision.Status.ToDecisionStatusEnum()) ? true : null;

        /// <summary>A checking product whose account waits to open: true; else none.</summary>
        public static bool? IsCheckingPendingAccountOpen(this Jalvitor.Udb.Models.Enrollment.Account.Product product)
            => product?.Type == ProductType.Checking && product.Decision.HasCondition("PENDING_ACCOUNT_OPEN") ? true : null;

        /// <summary>Dollars without cents ($1,235).</summary>
        public static string ToDollarLocalizedFormatWithoutDecimal(this decimal amount)
            => amount.ToString("C0", CultureInfo.GetCultureInfo("en-US"));

        public static bool IsCheckingProduct(this ProductOrder order) => order?.Product == ProductType.Checking;

        public static bool IsSavingProduct(this ProductOrder order) => order?.Product == ProductType.Savings;

        /// <summary>The account's products as the enrollment's account products (the account with its product orders' products).</summary>
        public static Jalvitor.Udb.Models.Enrollment.Account.Account ConvertToEnrollAccountProducts(this Jalvitor.Udb.Models.Enrollment.Account.Account account) => account;
    }

    /// <summary>The managed portfolio session's statuses the results compare.</summary>
    public static class MP_SessionModel
    {
        public const string EndSDTStatus = MPSessionModel.EndSDTStatus;
    }

    /// <summary>The managed portfolio enrollment's session as the device keeps it.</summary>
    public static class MPSessionHelper
    {
        public const string MpSessionKey = StringConstants.MP_SESSION_KEY;

        public static Task<MPSessionModel> GetMpSession(ILocalStorageManager localStorageManager) => localStorageManager.GetAsync<MPSessionModel>(MpSessionKey);

        /// <summary>The session with its process ended at the status given.</summary>
        public static MPSessionModel SetCompleteProcessResult(MPSessionModel session, ApplicationStatusEnum status)
        {
            session ??= new MPSessionModel();
            session.Status = status.ToString();
            session.ProcessCompleted = true;
            return session;
        }
    }

    /// <summary>Where the back end keeps the values the results read (the managed portfolio session's entry).</summary>
    public static class BackendHelper
    {
        public const string GetMpSession = MPSessionHelper.MpSessionKey;
    }

    /// <summary>The enrollment's saved step, put back to its start once a result is shown.</summary>
    public static class CleanUpService
    {
        public static void SetApplicationStepToDefault()
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IPreferencesService>().Remove(nameof(Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse));
    }
}

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed partial class ApplicantPerson
    {
        /// <summary>The person's primary check's conditions and decision reason.</summary>
        public List<Jalvitor.Udb.Mobile.Models.Enrollment.ApplicantConditionError> PrimaryErrors { get; set; } = new List<Jalvitor.Udb.Mobile.Models.Enrollment.ApplicantConditionError>();
        public string DecisionReason { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public string ApplicantID => ApplicantId.ToString();

        /// <summary>The person's primary check's conditions; a person standing for an applicant (Applicant) has the applicant's.</summary>
        public List<Jalvitor.Udb.Mobile.Models.Enrollment.ApplicantConditionError> GetPrimaryErrors()
            => PrimaryErrors?.Count > 0 || Applicant == null ? PrimaryErrors ?? new List<Jalvitor.Udb.Mobile.Models.Enrollment.ApplicantConditionError>() : Applicant.GetPrimaryErrors();

        public DecisionReasonEnum GetDecisionReasonEnum() => Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.ResultsExtensions.ToDecisionReasonEnum(DecisionReason);

        /// <summary>The person's unsolicited marketing age (its age).</summary>
        public string GetUnsolicitedMarketingAge() => Age.ToString(CultureInfo.InvariantCulture);

        /// <summary>The bundle with the step of the document's kind marked submitted (its current step when none is of it).</summary>
        public CurrentBundlingApplication GetCurrentBundleApplication(CurrentBundlingApplication bundlingApplication, int documentType)
        {
            var step = bundlingApplication?.Steps?.FirstOrDefault(s => s.Step == bundlingApplication.CurrentStep);
            if (step != null)
                step.Status = BundlingProductStatus.SUBMIT_DOCUMENT;
            return bundlingApplication;
        }

        /// <summary>The person's current result (its primary check's).</summary>
        public PersonResult GetCurrentPersonResult() => new PersonResult(GetPrimaryResult());

        /// <summary>A single person given where the application's list of applicants is asked for.</summary>
        public static implicit operator List<ApplicantPerson>(ApplicantPerson person) => person == null ? new List<ApplicantPerson>() : new List<ApplicantPerson> { person };
    }

    /// <summary>A person's check result.</summary>
    public sealed class PersonResult
    {
        public PersonResult(string result) => Result = result;

        public string Result { get; }

        /// <summary>Whether the person holds a passing result (null while it has none).</summary>
        public bool? HasSomethingInHand()
            => string.IsNullOrEmpty(Result) ? null
             : string.Equals(Result, "PASS", StringComparison.OrdinalIgnoreCase) || string.Equals(Result, "Approved", StringComparison.OrdinalIgnoreCase);
    }
}

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed partial class CurrentActiveApplicant
    {
        /// <summary>The person the application's results are read for now.</summary>
        public ApplicantPerson CurrentPerson => Person;
    }
}

namespace Jalvitor.Udb.Models.Product
{
    public sealed partial class SimpleProductDetail
    {
        /// <summary>The product's type, from its code (else its name).</summary>
        public static implicit operator ProductType(SimpleProductDetail product)
            => Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.ResultsExtensions.ToProductType(product?.ProductCode ?? product?.ProductName);
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    public sealed partial class CurrentBundlingApplication
    {
        /// <summary>The product of the bundle's current step.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public ProductType ProductType => Steps?.FirstOrDefault(step => step.Step == CurrentStep)?.Product ?? default;
    }
}

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed partial class InvestmentAccountValue
    {
        /// <summary>The account's IRA kind (0: not an IRA).</summary>
        public int IraInternalType { get; set; }
    }
}
