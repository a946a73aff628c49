using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.YourApplications;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// The enrollment the app keeps locally while an application is filled in (the enrollment info
    /// helper holds it; the enrollment view models read and reset it).
    /// </summary>
    public sealed class ApplicationEnrollment
    {
        public Guid UserID { get; set; }
        public List<Products> SelectedProduct { get; set; } = new List<Products>();
        public string UTMCode { get; set; }
        public string ProductSource { get; set; }
        public bool? IsExistingAccountHolder { get; set; }
        public string ReservedApplicationValue { get; set; }
        public TargetAppContext? TargetAppContext { get; set; }
        public string SelectedCountry { get; set; }
        public string SelectedState { get; set; }
        public List<AddressModel> ResidencyAddresses { get; set; } = new List<AddressModel>();
    }

    /// <summary>
    /// The saved applications whose workflow the enrollment resumes.
    /// </summary>
    public sealed class WorkflowInformation
    {
        public List<AllApplicationsResponse> WorkFlows { get; set; }
    }

    /// <summary>
    /// The failure the identity-document check stored: its dialog texts, buttons and the
    /// application's status.
    /// </summary>
    public sealed class FailureOption
    {
        public FailureHtmlFile FailureHtmlFile { get; set; }
        public string PrimaryButtonText { get; set; }
        public string SecondaryButtonText { get; set; }
        public string Option { get; set; }
        public FailureApplicationStatus ApplicationStatus { get; set; }
    }

    public sealed class FailureHtmlFile
    {
        public List<FailureHtmlBody> HTMLBody { get; set; } = new List<FailureHtmlBody>();
    }

    public sealed class FailureHtmlBody
    {
        public string MobileResourceName { get; set; }
        public string DefaultResourceText { get; set; }
    }

    public sealed class FailureApplicationStatus
    {
        public string Status { get; set; }
    }

    /// <summary>
    /// The steps of an application's workflow, in order.
    /// </summary>
    public sealed class WorkflowSteps
    {
        public List<WorkflowStep> WorkFlows { get; set; }
    }

    public sealed class WorkflowStep
    {
        public Jalvitor.Udb.Mobile.Utilities.Enumerations.WorkflowStepEnum Id { get; set; }
    }

    /// <summary>
    /// The workflows whose steps the enrollment checks a saved application against.
    /// </summary>
    public static class WorkflowManager
    {
        /// <summary>
        /// The transfer CD application's steps: no file or service of the app holds them, so nothing
        /// sets them yet.
        /// </summary>
        public static WorkflowSteps AccountApplicationTransferCDWorkflow { get; set; }
    }

    /// <summary>
    /// A value the enrollment keeps locally under a key (GetDataLocal).
    /// </summary>
    public sealed class LocalDataResult
    {
        public object Response { get; set; }
    }

    /// <summary>
    /// Where the application was opened.
    /// </summary>
    public enum TargetAppContext
    {
        Desktop
    }

    /// <summary>
    /// The kind of application the identity-document check ran for.
    /// </summary>
    public enum ApplicationType
    {
        ManagedPortfolio,
        // An application of the enrollment, and one that adds a product to an existing relationship.
        Enrollment,
        ProductLink
    }

    /// <summary>
    /// The state the identity-document check left the application in.
    /// </summary>
    public enum ApplicationStatus
    {
        Completed
    }
}
