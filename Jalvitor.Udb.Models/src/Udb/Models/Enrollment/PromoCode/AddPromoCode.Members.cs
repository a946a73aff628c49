namespace Jalvitor.Udb.Models.Enrollment.PromoCode
{
    /// <summary>
    /// A member's promo code saved to its organization: the organization, the member and the code.
    /// </summary>
    public sealed partial class AddPromoCode
    {
        public int Id { get; set; }
        public int PrimaryMemberId { get; set; }
        public string Code { get; set; }
    }
}
