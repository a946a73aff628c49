using System;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// The application the details screen opens (its query `YourApplicationDetailView`): its status,
    /// confirmation number, viewed flag, decision reason, date and its workflow as JSON. The shape the
    /// details screen reads; `Models/Enrollment/DecisionStatusModel.cs` holds the decision it maps.
    /// </summary>
    public sealed partial class DecisionStatusModel
    {
        public string ApplicationStatus { get; set; }
        public string ConfirmationNumber { get; set; }
        public bool AppViewdStatus { get; set; }
        public string DecisionDescription { get; set; }
        public DateTime CreatedDate { get; set; }
        public string WorkflowData { get; set; }
    }
}
