// The home address step's frame (HomeAddressViewModel): its workflow request and answer parts, the enrollment's
// cached records, the step's pages by index, the savings control flow and the step's codes and names.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>Sends the enrollment cache's workflow back to a step (its journey, the step and a custom step).</summary>
    public sealed class WorkflowBackRequest
    {
        public string CacheId { get; set; }
        public string Journey { get; set; }
        public string Step { get; set; }
        public string CustomStep { get; set; }
    }

    /// <summary>The workflow's next and custom steps, the savings choices and the addresses the step hands back.</summary>
    public sealed class WorkflowData
    {
        public string NextStep { get; set; }
        public string CustomNextStep { get; set; }
        public string SavingsProductCategory { get; set; }
        public string Option { get; set; }
        public bool SubmitFinalConsolodation { get; set; }
        public bool IsHomeAddressUSPS { get; set; }
        public bool SavingsBonus { get; set; }
        public string SavingsCategoryOptionType { get; set; }
        public string IdentityVerificationState { get; set; }
        public List<Person.Address> Addresses { get; set; } = new List<Person.Address>();
    }

    /// <summary>The journey a workflow runs (open savings, ...).</summary>
    public sealed class WorkflowJourneys
    {
        public string Journey { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>A record kept in the device's storage under its type's name.</summary>
    public interface IStoredRecord
    {
        string StorageKey { get; }
        object StoredValue { get; }
    }

    /// <summary>A record handed to the storage wrapped: kept under the name of its data's type.</summary>
    public sealed class DataModel<T> : IStoredRecord
    {
        public T Data { get; set; }
        string IStoredRecord.StorageKey => typeof(T).Name;
        object IStoredRecord.StoredValue => Data;
    }

    /// <summary>The enrollment's information: its cache, journey, category, applicant and build flags.</summary>
    public sealed class EnrollInfoResponseModel
    {
        public string CacheId { get; set; }
        public Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowJourneys WorkflowJourneys { get; set; } = new Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowJourneys();
        public string Category { get; set; }
        public string ApplicantType { get; set; }
        public bool? PrimaryOptedForNaneroHELOC { get; set; }
        public bool? PrimaryOptInStatus { get; set; }
        public bool IsSavingsBonusPage { get; set; }
        public bool IsIdentityEnabled { get; set; }
        public bool IsLiteBuild { get; set; }
    }

    /// <summary>The enrollment: its cache, its accounts (each with its address) and the primary's online verification.</summary>
    public sealed class EnrollmentResponse
    {
        public string CacheId { get; set; }
        public List<Jalvitor.Udb.Models.Profile.AddressAccountAssociation> Accounts { get; set; } = new List<Jalvitor.Udb.Models.Profile.AddressAccountAssociation>();
        public bool IsPrimaryOnlineVerified { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The enrollment's pages by their place in the flow.</summary>
    public enum PageIndex
    {
        EnterPersonalInformationPage,
        AddHomeAddressPage,
        HomeAddressPage,
        ChangeDisclosurePartialPage,
        ChangeDisclosureLiteBuildPartialPage,
        RelationshipQuestionsPage,
        /// <summary>A step of the application's workflow, opened by the enrollment's workflow route.</summary>
        EnrollmentWorkflowStep
    }

    /// <summary>The savings options a CD application is at.</summary>
    public enum SavingsOptionsState
    {
        None,
        CDOption,
        CDEstAdd,
        CDTransactionSucccess,
        CDAccept
    }

    /// <summary>The applicant's category, as the enrollment's information names it.</summary>
    public enum IndividualCategoryState
    {
        Intial,
        Checking,
        Minor,
        JointChecking,
        Savings
    }

    /// <summary>What an address is to the applicant.</summary>
    public enum AddressRelationType
    {
        HomeAddress,
        MailingAddress
    }

    /// <summary>Whether the applicant's identity was verified.</summary>
    public enum IdentityVerificationState
    {
        Success,
        Failure
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Response
{
    /// <summary>The weight of a logged failure.</summary>
    public enum LogLevel
    {
        Information,
        Warning,
        Error
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>The workflow's custom steps.</summary>
    public static class WorkflowStepNames
    {
        public const string HomeAddressToAchTransfer = "homeaddresstoachtransfer";
    }

    /// <summary>The keys of the enrollment's logged failures.</summary>
    public static class EnrollmentErrors
    {
        public const string ESavingEnrollmentChangesMessage = nameof(ESavingEnrollmentChangesMessage);
        public const string GoBackPersonalInfoErrorMessage = nameof(GoBackPersonalInfoErrorMessage);
        public const string ESubmitZipInfoErrorMessage = nameof(ESubmitZipInfoErrorMessage);
    }

    /// <summary>Asks the home address step, when it shows again, to step back to the ACH transfer.</summary>
    public static class SaveItSignal
    {
        public static bool miFlag;
    }

    /// <summary>The keys of the parameters the enrollment's pages are opened with.</summary>
    public static class ParameterKeys
    {
        public const string NavigationKey = nameof(NavigationKey);
    }

    /// <summary>
    /// Builds the savings control flow: the workflow answer the options describe, its data handed to the caller's
    /// disclosure step last.
    /// </summary>
    public static class WorkflowStepsManager
    {
        public sealed class SavingsFlowOptions
        {
            public bool IsHomeAddressUSPS { get; set; }
            public string Nextstep { get; set; }
            public string CustomNextStep { get; set; }
            public string SavingsCategory { get; set; }
            public bool SavingsBonus { get; set; }
            public Enumerations.SavingsOptionsState SavingsCategoryOptionType { get; set; }
            public string SavingsTypes { get; set; }
            public Enumerations.IdentityVerificationState? IdentityVerificationState { get; set; }
        }

        public static Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse GetSavingsControlFlow(
            Action<SavingsFlowOptions> configure,
            Action<Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse> _setDisclosure = null)
        {
            var options = new SavingsFlowOptions();
            configure?.Invoke(options);
            var response = new Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowBackResponse
            {
                WorkflowData = new Jalvitor.Udb.Models.Enrollment.EnrollWorkflow.WorkflowData
                {
                    IsHomeAddressUSPS = options.IsHomeAddressUSPS,
                    NextStep = options.Nextstep,
                    CustomNextStep = options.CustomNextStep,
                    SavingsProductCategory = options.SavingsCategory,
                    SavingsBonus = options.SavingsBonus,
                    SavingsCategoryOptionType = options.SavingsCategoryOptionType.ToString(),
                    Option = options.SavingsTypes,
                    IdentityVerificationState = options.IdentityVerificationState?.ToString()
                }
            };
            _setDisclosure?.Invoke(response);
            return response;
        }
    }
}

namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>The enrollment workflow's steps by name.</summary>
    public static class EnrollSteps
    {
        public const string AddApplicantAddresses = "addapplicantaddresses";
    }
}

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>An address sent to the postal service's check.</summary>
    public sealed class PhysicalAddress
    {
        public string AddressID { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Extensions
{
    /// <summary>The home address step's helpers on texts and failures.</summary>
    public static class HomeAddressExtensions
    {
        /// <summary>An address in two lines: the street (with its other parts given first) and then the rest, comma-separated.</summary>
        public static string FormatString(this string street, string secondLine, params string[] rest)
            => $"{street}{(string.IsNullOrWhiteSpace(secondLine) ? string.Empty : " " + secondLine.Trim())}\n{string.Join(", ", rest.Where(part => !string.IsNullOrWhiteSpace(part)))}";

        /// <summary>The applicant's category as its description names it.</summary>
        public static string GetEnumDescription(this Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.IndividualCategoryState category)
            => Jalvitor.Udb.Mobile.Core.Extensions.EnumDescriptionExtensions.GetEnumDescription(category);

        /// <summary>A step's failure recorded under the step and its method.</summary>
        public static void HandleException(this Exception exception, Enum step, string methodName)
            => Jalvitor.Udb.Mobile.ViewModels.EnrollmentExtensions.TrackError(exception, $"{step}.{methodName}");
    }
}
