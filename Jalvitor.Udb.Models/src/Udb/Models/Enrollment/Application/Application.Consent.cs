using System;
using System.Collections.Generic;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    /// <summary>
    /// The application's electronic consent (ElectronicConsentViewModel): the e-access id its signed
    /// PDF is kept under, its principal (the primary applicant and the addresses), the online access
    /// agreement and when it was given, and the workflow's step statuses and step.
    /// </summary>
    public partial class Application
    {
        public Guid EAccessSecureKey { get; set; }
        public ApplicantPerson Principal { get; set; } = new ApplicantPerson { Addresses = new List<Jalvitor.Udb.Models.Enrollment.Person.Address>() };
        public bool OnlineAccessAgreementValue { get; set; }
        public DateTime? OnlineAccessAgreementDatetime { get; set; }
        public List<WorkflowStepStatus> WorkflowStepStatuses { get; set; }
        public ApplicationWorkflowInfo WorkflowInfo { get; set; } = new ApplicationWorkflowInfo();
    }

    public sealed partial class ApplicationInformation
    {
        /// <summary>The application the information is of: itself.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public Application Application => this;
    }

    /// <summary>A workflow step and its status.</summary>
    public sealed class WorkflowStepStatus
    {
        public string Step { get; set; }
        public string Status { get; set; }
    }

    /// <summary>The workflow step the application goes on at.</summary>
    public sealed class ApplicationWorkflowInfo
    {
        public int StepId { get; set; }
    }

    public sealed partial class MobileRegResponse
    {
        /// <summary>The e-access id the registration gives (the e-consent's PDF and its save are keyed by it).</summary>
        public Guid AccessId { get; set; }
    }

    /// <summary>The e-access registration's request: the e-policy user and the applicant to register.</summary>
    public sealed class EAccessRegistration
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public Jalvitor.Elrilia.Models.Enrollment.Application.Register Register { get; set; }
    }

    /// <summary>The e-consent's PDF request: the disclosure document and the hash of the access id and the agreement's addresses.</summary>
    public sealed class EAgreementRequest
    {
        public Guid EDisclosureDocumentId { get; set; }
        public string Hash { get; set; }
        public Guid DisclosureId { get; set; }
    }

    /// <summary>The signed e-consent's save: the hash the PDF went with, the application, the signer and the disclosure.</summary>
    public sealed class EConsentSave
    {
        public string Hash { get; set; }
        public Guid ApplicationId { get; set; }
        public string UserName { get; set; }
        public Guid DisclosureId { get; set; }
        public bool OnlineAccessAgreementValue { get; set; }
        public string WorkflowStep { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Identity
{
    public sealed partial class IdentityUserInfo
    {
        /// <summary>The campaign the person came through.</summary>
        public PersonUtm PersonUtm { get; set; }
    }

    /// <summary>The person's campaign codes: its source.</summary>
    public sealed class PersonUtm
    {
        public string UtmSource { get; set; }
    }
}
