namespace Jalvitor.Financial.Portal.Api.Core.Domain.Catalog
{
    /// <summary>
    /// Tells UDB which linking authentication method should be used
    /// </summary>
    public enum AuthenticationMethod
    {
        /// <summary>
        /// MicroDeposit is 0, so an unset method means MicroDeposit.
        /// </summary>
        MicroDeposit = 0,
        InstantVerification = 1
    }
}
