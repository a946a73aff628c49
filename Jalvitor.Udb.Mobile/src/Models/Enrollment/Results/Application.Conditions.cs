using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using EnrollAccount = Jalvitor.Udb.Models.Enrollment.Account.Account;

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    /// <summary>
    /// What the results ask of the submitted application: its decision's conditions (named in the
    /// decision's condition and its conditions' codes), its pending and recoverable states, its
    /// accounts approved.
    /// </summary>
    public partial class Application
    {
        /// <summary>Whether the decision's condition or one of its conditions' codes names the text.</summary>
        public bool HasCondition(string name) => Decision.HasCondition(name);

        DecisionStatusEnum DecisionStatusOf(ApplicationDecision decision) => decision?.Status.ToDecisionStatusEnum() ?? default;

        public bool HasMinorDeniedConditions() => HasCondition("MINOR") || HasCondition("UNDERAGE");
        public bool HasChexSystems() => HasCondition("CHEX");
        public bool HasSecurityFreeze() => HasCondition("FREEZE");
        public bool HadOFACIssue() => HasCondition("OFAC");
        public bool HasCheckingsIssue() => HasCondition("CHECKING");
        public bool IsAddressPOBox() => HasCondition("POBOX") || HasCondition("PO_BOX");
        /// <summary>A CFL condition on an application that opened no account.</summary>
        public bool HasCflNoAccountIdCondition() => HasCondition("CFL") && string.IsNullOrEmpty(PureAccountId);
        public bool IsTFASecurityFreezeSuccessCondition() => HasCondition("TFA") && HasSecurityFreeze() && DecisionStatusOf(Decision) == DecisionStatusEnum.PASS;
        /// <summary>The first decision held a condition on the secondary applicant.</summary>
        public bool HasSecondaryInitialBundlingCondition() => InitialDecision.HasCondition("SECONDARY");
        public bool HasSecondaryTransferBundlingCondition() => HasCondition("SECONDARY") && HasCondition("TRANSFER");

        public bool HasMoreProducts() => (Products?.Count ?? 0) > 1;
        public bool HasMPApplicationDetail() => MPApplicationDetail != null;
        public bool HasAnyAccount() => Accounts?.Any() == true;

        public bool IsAPendingApplication()
            => string.Equals(Status, ApplicationStatusEnum.PENDING.ToString(), StringComparison.OrdinalIgnoreCase) || DecisionStatusOf(Decision).IsPending();
        public bool IsPendingFromPrevious() => InitialDecision != null && DecisionStatusOf(InitialDecision).IsPending();
        public bool IsAPendingApplicationFromPreviousStep() => IsPendingFromPrevious() && IsAPendingApplication();
        /// <summary>A pending application that no hard condition (minor, OFAC) stops.</summary>
        public bool IsAPendingApplicationRecoverable() => IsAPendingApplication() && !HasMinorDeniedConditions() && !HadOFACIssue();
        /// <summary>A failed application that no hard condition (minor, OFAC) stops.</summary>
        public bool IsAnIneligibleApplicationRecoverable() => DecisionStatusOf(Decision) == DecisionStatusEnum.FAIL && !HasMinorDeniedConditions() && !HadOFACIssue();
        public bool GetApplicationRecover() => IsAnIneligibleApplicationRecoverable() || IsAPendingApplicationRecoverable();
        /// <summary>The bundle's application had passed its first decision.</summary>
        public bool PreAuthorized(CurrentBundlingApplication bundlingApplication) => bundlingApplication != null && DecisionStatusOf(InitialDecision) == DecisionStatusEnum.PASS;
        public bool IsBundleFailed() => IsBundleApplication && DecisionStatusOf(Decision) == DecisionStatusEnum.FAIL;
        public bool PendingBundlingApplication() => IsBundleApplication && IsAPendingApplication();
        public bool PendingApplicationWithVestingTypePurchase() => IsAPendingApplication() && VestingTypeName?.IndexOf("Purchase", StringComparison.OrdinalIgnoreCase) >= 0;
        /// <summary>Pending on an identity (Jumio) or file check document.</summary>
        public bool HasReachedPendingApplicationDueToJumioAndFileCheck(CurrentBundlingApplication bundlingApplication)
            => IsAPendingApplication() && (Documents ?? new List<Documents.ApplicantDocument>()).Any(document =>
                   document.DocumentType.Value == ApplicantDocumentType.Jumio.Value || document.DocumentType.Value == ApplicantDocumentType.FileCheckHI.Value);

        /// <summary>The first applicant's unsolicited marketing age (its age).</summary>
        public string GetUnsolicitedMarketingAge() => Applicant?.FirstOrDefault()?.GetUnsolicitedMarketingAge();

        /// <summary>The accounts opened (those with a number).</summary>
        public List<EnrollAccount> ApprovedAccounts() => (Accounts ?? new List<EnrollAccount>()).Where(account => !string.IsNullOrEmpty(account.Number)).ToList();

        /// <summary>The accounts of the products the application selected whose decision passed.</summary>
        public List<EnrollAccount> ApprovedSelectedProducts()
            => (Accounts ?? new List<EnrollAccount>()).Where(account => (Products ?? new List<ProductOrder>()).Any(order => order.Product == account.Product)
                   && (account.Products == null || account.Products.Count == 0 || account.Products.Any(product => DecisionStatusOf(product.Decision) == DecisionStatusEnum.PASS))).ToList();
    }

    public sealed partial class ApplicationDecision
    {
        /// <summary>The decision's conditions (each an error code and its detail).</summary>
        public List<ApplicantConditionError> Conditions { get; set; } = new List<ApplicantConditionError>();

        public bool IsOnlyAReview() => Status.ToDecisionStatusEnum() == DecisionStatusEnum.REVIEW && !(Conditions?.Any(c => c.ErrorCode?.IndexOf("REVIEW", StringComparison.OrdinalIgnoreCase) < 0) ?? false);

        /// <summary>Every condition is a Jumio or file check one (and there is one).</summary>
        public bool HasOnlyAJumioOrFileCheckPending()
            => Conditions?.Count > 0 && Conditions.All(c => c.ErrorCode?.IndexOf("JUMIO", StringComparison.OrdinalIgnoreCase) >= 0 || c.ErrorCode?.IndexOf("FILECHECK", StringComparison.OrdinalIgnoreCase) >= 0);

        public bool HasOnlyCislBundlingConditions() => Conditions.HasOnlyCislBundlingConditions();
    }

    public static class ApplicationDecisionExtensions
    {
        /// <summary>Whether the decision (when there is one) names the condition.</summary>
        public static bool HasCondition(this ApplicationDecision decision, string name)
            => decision != null && (decision.Condition?.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0
               || decision.Conditions?.Any(c => c.ErrorCode?.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0) == true);
    }

    public sealed partial class ApplicationInformation
    {
        /// <summary>The application's product orders, its product and account id, its existing account.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<ProductOrder> ProductOrder { get => ProductOrders ??= new List<ProductOrder>(); set => ProductOrders = value; }
        public Jalvitor.Udb.Models.Enrollment.Account.Product Product { get; set; } = new Jalvitor.Udb.Models.Enrollment.Account.Product();
        public string AccountID { get; set; }
        public ExistingAccountInformation ExistingAccountInfo { get; set; }
    }

    /// <summary>The existing account an application uses.</summary>
    public sealed class ExistingAccountInformation
    {
        public ExistingAccount ExistingAccount { get; set; }
    }

    public sealed class ExistingAccount
    {
        public string ExistingAccountNumber { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Account
{
    /// <summary>A product of an account the application opened: its id and type, its decision and its documents.</summary>
    public sealed class Product
    {
        public string Id { get; set; } = string.Empty;
        public ProductType Type { get; set; }
        public Jalvitor.Udb.Models.Enrollment.Application.ApplicationDecision Decision { get; set; }
        public List<Jalvitor.Udb.Models.Enrollment.Documents.ApplicantDocument> Documents { get; set; } = new List<Jalvitor.Udb.Models.Enrollment.Documents.ApplicantDocument>();
    }

    public sealed partial class Account
    {
        public List<Product> Products { get; set; } = new List<Product>();
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    public sealed partial class ApplicantDocument
    {
        /// <summary>The document type's number.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public int Value => DocumentTypeId;

        /// <summary>The product (its code) the document is asked for.</summary>
        public string Product { get; set; }
    }
}
