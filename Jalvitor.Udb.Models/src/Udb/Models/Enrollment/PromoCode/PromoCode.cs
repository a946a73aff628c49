namespace Jalvitor.Udb.Models.Enrollment.PromoCode
{
    /// <summary>
    /// The promo code of an application, the resource of api/PromoCode/{applicationId} (the
    /// client names the route after this type); no caller reads a field of it yet.
    /// </summary>
    public sealed class PromoCode
    {
    }
}
