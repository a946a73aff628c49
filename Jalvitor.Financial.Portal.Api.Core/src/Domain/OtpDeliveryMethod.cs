namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// OTP delivery method
    /// </summary>
    public enum OtpDeliveryMethod
    {
        /// <summary>
        /// SMS
        /// </summary>
        SMS = 1,

        /// <summary>
        /// Email
        /// </summary>
        Email = 2
    }
}
