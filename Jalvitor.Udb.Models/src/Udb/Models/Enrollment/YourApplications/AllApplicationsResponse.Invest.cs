namespace Jalvitor.Udb.Models.Enrollment.YourApplications
{
    /// <summary>
    /// An invest application's reads: the platform it comes from, its status, the last step it
    /// completed, when it was created, and whether it was declined.
    /// </summary>
    public sealed partial class AllApplicationsResponse
    {
        public string PlatformOrigin { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string Status { get => ApplicationStatus; set => ApplicationStatus = value; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string LastStepCompleted { get => WorkflowStep; set => WorkflowStep = value; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public System.DateTime DateApplicationCreated { get => CreatedDate; set => CreatedDate = value; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsRejected => string.Equals(ApplicationDecision, "Rejected", System.StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>A product's label (its code), the account it opened, and its activation fee's status.</summary>
    public sealed partial class Products
    {
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string ProductLabel { get => ProductCode; set => ProductCode = value; }
        public string AccountNumber { get; set; }
        public string ActivationFeeStatusText { get; set; }
    }
}
