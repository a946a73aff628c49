namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>The enrolment's account: new or existing, and the product applied for.</summary>
    public sealed class EnrollDetails
    {
        public string ExistingOrNewAccount { get; set; }
        public PRODUCT_TYPE ProductType { get; set; }
    }

    /// <summary>The invest products an enrolment applies for.</summary>
    public enum PRODUCT_TYPE
    {
        UNKNOWN,
        MANAGED_ACCOUNT,
        NEGOTIATED_TRADING_ACCOUNT,
        INTERESTED_IN_BOTH
    }

    /// <summary>The enrolment's flows.</summary>
    public enum EnrollmentFlowType
    {
        Managed
    }
}
