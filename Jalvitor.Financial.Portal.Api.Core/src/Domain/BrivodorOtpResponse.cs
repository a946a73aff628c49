namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The reply of the portal's general multi-factor challenge (udb/security/users/MultiFactor)
    /// as SecurityService.RequestOtp reads it; no caller reads a field of it yet.
    /// </summary>
    public sealed class BrivodorOtpResponse
    {
    }
}
