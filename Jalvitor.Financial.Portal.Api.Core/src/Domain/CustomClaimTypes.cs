namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Claim types the portal adds to its own tokens beside the standard ones.
    /// </summary>
    public static class CustomClaimTypes
    {
        /// <summary>The API origin the token was requested for, compared with the Api_Url header.</summary>
        public const string Request_id = "request_id";
    }
}
