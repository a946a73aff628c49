using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Documents;
using EnrollAccount = Jalvitor.Udb.Models.Enrollment.Account.Account;

namespace Jalvitor.Udb.Models.Enrollment.Application
{
    /// <summary>
    /// The submitted application as the back end answers it (its decision, products, accounts and
    /// applicants, each applicant with its own and its co-applicants' results).
    /// </summary>
    public partial class Application
    {
        EnrollAccount _account;

        [Newtonsoft.Json.JsonIgnore]
        public Guid ID { get => ApplicationId; set => ApplicationId = value; }
        public string ClientApplicationID { get; set; }
        public Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationType Type { get; set; }
        public string Direction { get; set; }
        public bool IsBundleApplication { get; set; }
        public bool Clearing { get; set; }
        public ApplicationDecision Decision { get; set; }
        /// <summary>The decision the application had on its first submit (null before).</summary>
        public ApplicationDecision InitialDecision { get; set; }
        public List<ProductOrder> Products { get; set; } = new List<ProductOrder>();
        public List<EnrollAccount> Accounts { get; set; } = new List<EnrollAccount>();
        public List<ApplicantPerson> Applicant { get; set; } = new List<ApplicantPerson>();
        public List<ApplicantDocument> Documents { get; set; } = new List<ApplicantDocument>();
        /// <summary>The managed portfolio's part of the application (null for a banking one).</summary>
        public object MPApplicationDetail { get; set; }

        /// <summary>The account the application opened (its first, unless one is given).</summary>
        public EnrollAccount Account { get => _account ?? Accounts?.FirstOrDefault(); set => _account = value; }

        /// <summary>The account's id without its category prefix.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string PureAccountId => Account?.ID;
    }

    /// <summary>A decision of the application: its status, the condition it rests on, its reason and message.</summary>
    public sealed partial class ApplicationDecision
    {
        public string Status { get; set; }
        public string Condition { get; set; }
        public string ReasonCode { get; set; }
        public string ReasonMessage { get; set; }
        public string Message { get; set; }
    }
}
