/*
 * Describes one application as the applications list shows it. It holds the application's identity
 * and status, its products, its workflow position and progress, the actions allowed on it, and its
 * linked reference ids. The ApplicantType alias binds that name to the Applicant namespace's type.
 * The separate Products class gives each product's code, names, class, progress and agreements.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using ApplicantType = Jalvitor.Udb.Models.Enrollment.Applicant.ApplicantType;

namespace Jalvitor.Udb.Models.Enrollment.YourApplications
{
    public sealed partial class AllApplicationsResponse
    {
        public string ConfirmationNumber { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// A non-nullable DateTime, so if unset it holds DateTime.MinValue rather than null.
        /// ApplicationStatusTime below behaves the same way.
        /// </summary>
        public DateTime CreatedDate { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// The numeric status id and the ApplicationStatus text are separate fields, and nothing in
        /// this model keeps them consistent.
        /// </summary>
        public int ApplicationStatusId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string ApplicationState { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public bool StateHasBeenViewed { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public Guid ApplicationId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string ApplicationStatus { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string AccountType { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string Source { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Nullable, so null can stand for no state log entry instead of a made-up id.
        /// </summary>
        public int? ApplicationStateLogId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string TypeOfApplication { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public bool WhiteLabel { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// May be null; the model starts no empty list.
        /// </summary>
        public List<Products> Products { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string ApplicationDecision { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string DecisionReason { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public ApplicantType ApplicantType { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public bool IsBundle { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public bool IsCrossSell { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string PortfolioType { get; set; }
        /// <summary>The workflow step the application was left at (the workflow's step name).</summary>
        public string WorkflowStep { get; set; }
        /// <summary>
        /// This progress is separate from the CurrentProgress on each Products entry, and neither
        /// is derived from the other.
        /// </summary>
        public int CurrentProgress { get; set; }
        public string StatusEnumValue { get; set; }
        public string StatusDisplay { get; set; }
        public string ProductApplicationSkuNumber { get; set; }
        public ProductSubApplicationTypes ProductType { get; set; }
        /// <summary>
        /// These three flags are independent booleans; the model does not stop CanWithdraw and
        /// CanContinue from being true together.
        /// </summary>
        public bool CanWithdraw { get; set; }
        public bool CanContinue { get; set; }
        public bool IsPendingFunding { get; set; }
        public DateTime ApplicationStatusTime { get; set; }
        /// <summary>The workflow the application opens in, chosen by the applications list from its status.</summary>
        public string SelectedWorkflow { get; set; }
        /// <summary>The account the application funds from, which the bank tile matches with an account held elsewhere.</summary>
        public string AccountNumber { get; set; }
        /// <summary>
        /// These three ids are nullable, so an absent id is null rather than a set Guid.
        /// </summary>
        public Guid? ReservationId { get; set; }
        public Guid? ReferenceNumber { get; set; }
        public Guid? BundlingReferenceNumber { get; set; }
    }

    public sealed partial class Products
    {
        /// <summary>
        /// Each product's fields are independent of the parent application's ProductType and
        /// CurrentProgress.
        /// </summary>
        public string ProductCode { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string Description { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string ProductName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string ProductClass { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string ProductType { get; set; }
        public int CurrentProgress { get; set; }
        /// <summary>
        /// May be null when not supplied, because no default list is created.
        /// </summary>
        public List<string> Agreements { get; set; }
    }
}
