using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// The product an application is for: its code and id, how it is held and the goal limit of a
    /// managed portfolio.
    /// </summary>
    public sealed class SelectedProductModel
    {
        public string ProductCode { get; set; }
        public string ProductId { get; set; }
        public VestingTypeEnum VestingType { get; set; }
        public MpGoalLimit MpGoalLimit { get; set; }
    }

    /// <summary>
    /// Whether the applicant agreed to the terms and conditions.
    /// </summary>
    public sealed class TermsAndConditionsModel
    {
        public bool UserAgreedtoTermsAndConditions { get; set; }
    }
}
