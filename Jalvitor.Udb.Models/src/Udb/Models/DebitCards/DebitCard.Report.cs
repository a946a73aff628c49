namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// The card as the report-lost screen reads it: virtual or physical, managed, its digital-wallet
    /// enrolment, its name, its attributes, the locked message shown for it and its shipping date.
    /// </summary>
    public sealed partial class DebitCard
    {
        public bool IsVirtual { get; set; }
        public bool IsCardManaged { get; set; }
        public bool IsMobileWallet { get; set; }
        public bool EnrollRequired { get; set; }
        public string EnrollmentStatus { get; set; }
        public string CardName { get; set; }
        public DebitCardAttributes CardAttributes { get; set; } = new DebitCardAttributes();
        public string LockedCodeActionText { get; set; }
        public string LockedMessage { get; set; }
        public string ShippingDateDisplay { get; set; }
    }

    /// <summary>A card's attributes: whether it is mailed to its own address rather than the customer's.</summary>
    public sealed class DebitCardAttributes
    {
        public bool OverrideCustomerAddress { get; set; }
    }

    /// <summary>Why a virtual card's status is uploaded.</summary>
    public enum ReportLostTypeEnum
    {
        REPORTLOST,
    }
}
